using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The project list's filter at its start: no property filtered.
    /// </summary>
    public class SearchConditionPara
    {
        public Dictionary<string, string> SelectItems { get; } = new Dictionary<string, string>();
    }
}
