using System.Collections.Generic;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// One row of linked pickers: the loop or passage it edits (Key) and its chosen value by field.
    /// </summary>
    public class LinkDetailModel
    {
        public string Key { get; set; }
        public Dictionary<string, string> LinkDictionary { get; set; } = new Dictionary<string, string>();
    }
}
