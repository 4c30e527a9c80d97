namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the use-condition page: the condition and its checked/unchecked image.
    /// </summary>
    public class OverheadUseConditionModel
    {
        public JKlibUseCondition JKlibUseCondition { get; set; }
        public string ImageSource { get; set; }
    }
}
