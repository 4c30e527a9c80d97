namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// A short message shown as a toast (AlertUtils.DisplayAlert).
    /// </summary>
    public class DisplayToastOptionModel
    {
        public DisplayToastOptionModel(string message, bool longShow = false)
        {
            Message = message;
            LongShow = longShow;
        }

        public string Message { get; set; }

        public bool LongShow { get; set; }
    }
}
