using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The details of a PMS pack project, as its list handed them on.
    /// </summary>
    public class PackProjectDetailViewModel : BaseViewModels
    {
        public PackProjectListPageModel packProjectModel { get; }

        public PackProjectDetailViewModel(PackProjectListPageModel packProjectModel)
        {
            this.packProjectModel = packProjectModel;
        }
    }
}
