using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the typical violation clauses on offer.
    /// </summary>
    public class ChoiceViolationListPageModel : BaseNotifyViewModel
    {
        public ObservableCollection<ViolationClauseDetail> details { get; } = new ObservableCollection<ViolationClauseDetail>();
    }
}
