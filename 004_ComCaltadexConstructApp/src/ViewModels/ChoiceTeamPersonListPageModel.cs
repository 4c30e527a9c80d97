using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of the team people who may be added to a daily plan.
    /// </summary>
    public class ChoiceTeamPersonListPageModel
    {
        public ObservableCollection<PersonInfoDetail> details { get; } = new ObservableCollection<PersonInfoDetail>();
    }
}
