using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.UIControlViews
{
    /// <summary>
    /// One picker column of a construction point's loops: its head, its choices, whether its
    /// choices follow the choice of the column before (ParentValue), and whether it may be changed.
    /// </summary>
    public class LinkageModelForConstruct
    {
        public LinkageModelForConstruct(LineModelForConstruct pickerKey, List<PullDownListEntity> pickerSource, bool isLinked, bool isEnable)
        {
            this.pickerKey = pickerKey;
            this.pickerSource = pickerSource ?? new List<PullDownListEntity>();
            this.isLinked = isLinked;
            this.isEnable = isEnable;
        }

        public LineModelForConstruct pickerKey { get; set; }
        public List<PullDownListEntity> pickerSource { get; set; }
        public bool isLinked { get; set; }
        public bool isEnable { get; set; }
    }
}
