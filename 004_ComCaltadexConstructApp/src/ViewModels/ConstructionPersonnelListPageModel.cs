using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Screen state of a day or week plan's people.
    /// </summary>
    public class ConstructionPersonnelListPageModel
    {
        public ObservableCollection<ConstructionPersonDetail> details { get; } = new ObservableCollection<ConstructionPersonDetail>();
    }
}
