using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a daily plan's steps: the plan and its construction steps (the match, step "0", aside).
    /// </summary>
    public class ConstructionProcessPageModel
    {
        public DailyControlDetail Detail { get; set; }

        public List<ConstructionManageDetail> ConstructionList { get; set; } = new List<ConstructionManageDetail>();
    }
}
