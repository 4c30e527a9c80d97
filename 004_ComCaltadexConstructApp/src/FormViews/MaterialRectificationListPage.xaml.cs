using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 物资整改: the list of the materials to rectify, asked again each time the page shows.
    /// </summary>
    public partial class MaterialRectificationListPage : BaseContentPage
    {
        public MaterialRectificationListViewModel viewModel = new MaterialRectificationListViewModel();

        public MaterialRectificationListPage()
        {
            InitializeComponent();
            BindingContext = viewModel;
            Appearing += (sender, e) => viewModel.SearchCommand.Execute(null);
        }
    }
}
