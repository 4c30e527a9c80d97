namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// The head of a construction loop's picker column: its label and the loop field it sets
    /// (LINE_VOLTAGE, LINE_TYPE, LINE_MODEL, CABLE_NUMBER, LINE_STATE).
    /// </summary>
    public class LineModelForConstruct
    {
        public LineModelForConstruct(string formLabel, string formValue)
        {
            this.formLabel = formLabel;
            this.formValue = formValue;
        }

        public string formLabel { get; set; }
        public string formValue { get; set; }
    }
}
