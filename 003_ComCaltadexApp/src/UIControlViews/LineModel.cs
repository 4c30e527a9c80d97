namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The head of a linked picker column: its label, the field (row Key) it sets, and the
    /// metadata type of its choices.
    /// </summary>
    public class LineModel
    {
        public LineModel(string formLabel, string formValue, string metaType)
        {
            this.formLabel = formLabel;
            this.formValue = formValue;
            this.metaType = metaType;
        }

        public string formLabel { get; set; }
        public string formValue { get; set; }
        public string metaType { get; set; }
    }
}
