using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The material projects on offer, as the download page lists them.
    /// </summary>
    public class GetMaterialProjectListPageModel
    {
        public ObservableCollection<MaterialProjectDetail> materialDetailList { get; } = new ObservableCollection<MaterialProjectDetail>();
    }
}
