using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 验收查询: the list of the accepted materials, asked again each time the page shows.
    /// </summary>
    public partial class SuppliesAcceptanceListPage : BaseContentPage
    {
        public SuppliesAcceptanceListViewModel viewModel = new SuppliesAcceptanceListViewModel();

        public SuppliesAcceptanceListPage()
        {
            InitializeComponent();
            BindingContext = viewModel;
            Appearing += (sender, e) => viewModel.SearchCommand.Execute(null);
        }
    }
}
