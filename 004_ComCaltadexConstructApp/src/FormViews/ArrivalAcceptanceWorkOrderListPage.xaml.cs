using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 到货验收: the list of the arrival-acceptance work orders, asked again each time the page shows.
    /// </summary>
    public partial class ArrivalAcceptanceWorkOrderListPage : BaseContentPage
    {
        public ArrivalAcceptanceWorkOrderListViewModel viewModel = new ArrivalAcceptanceWorkOrderListViewModel();

        public ArrivalAcceptanceWorkOrderListPage()
        {
            InitializeComponent();
            BindingContext = viewModel;
            Appearing += (sender, e) => viewModel.SearchCommand.Execute(null);
        }
    }
}
