namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One entry of the point list's kind filter: the kind (Value) and its name.
    /// </summary>
    public class MenuModel
    {
        public string Value { get; set; }
        public string DisplayName { get; set; }
    }
}
