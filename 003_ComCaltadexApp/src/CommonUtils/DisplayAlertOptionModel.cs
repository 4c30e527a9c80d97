using System;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// An alert to show (AlertUtils.DisplayAlert); one with no message shows nothing.
    /// </summary>
    public class DisplayAlertOptionModel
    {
        public DisplayAlertOptionModel()
        {
        }

        public DisplayAlertOptionModel(DisplayAlertOptionTypeEnum type, string message, string okText, Action okHandle = null)
        {
            Type = type;
            Message = message;
            OkText = okText;
            OkHandle = okHandle;
        }

        public DisplayAlertOptionTypeEnum Type { get; set; }

        public string Message { get; set; }

        public string OkText { get; set; }

        /// <summary>
        /// Runs when OK is chosen.
        /// </summary>
        public Action OkHandle { get; set; }
    }
}
