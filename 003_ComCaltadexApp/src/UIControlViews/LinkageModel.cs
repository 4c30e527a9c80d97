using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// One column of linked pickers (one a loop or passage): its head and its choices; isLinked
    /// tells whether its choices follow the choice of the column before (ParentValue).
    /// </summary>
    public class LinkageModel
    {
        public LinkageModel(LineModel pickerKey, List<PullDownListEntity> pickerScoure, bool isLinked = false)
        {
            this.pickerKey = pickerKey;
            this.pickerScoure = pickerScoure ?? new List<PullDownListEntity>();
            this.isLinked = isLinked;
        }

        public LineModel pickerKey { get; set; }
        public List<PullDownListEntity> pickerScoure { get; set; }
        public bool isLinked { get; set; }
    }
}
