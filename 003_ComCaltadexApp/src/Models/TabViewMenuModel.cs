namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A tab of a page's tab row: the name shown and the value it stands for.
    /// </summary>
    public class TabViewMenuModel
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
