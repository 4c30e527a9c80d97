using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The materials listed for choosing.
    /// </summary>
    public class SelectMaterialListPageModel
    {
        public ObservableCollection<ArrivAlcceptanceListDetail> details { get; } = new ObservableCollection<ArrivAlcceptanceListDetail>();
    }
}
