namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One option of a ChoiceLayout.
    /// </summary>
    public class ChoiceDetail
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool IsChecked { get; set; }
    }
}
