using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a work order's steps: the order, the match of its leader and safety officer (step "0") and its
    /// construction steps.
    /// </summary>
    public class WorkProjectManagePageModel : BaseNotifyViewModel
    {
        public WorkOrderDetail Detail { get; set; }

        private string matchState;

        /// <summary>
        /// The state of the match (step "0").
        /// </summary>
        public string MatchState
        {
            get { return matchState; }
            set { matchState = value; OnPropertyChanged(); }
        }

        public List<ConstructionManageDetail> ConstructionList { get; set; } = new List<ConstructionManageDetail>();
    }
}
