using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.ContentViews
{
    /// <summary>
    /// The material statistics shared by the city and county statistics pages: totals, rates and one row per unit, with
    /// last-week and this-week date filters.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManagementStatisticsPage : ContentView
    {
        public ManagementStatisticsViewModel viewModel;
        public string pageType { set; get; }
        public JObject responseData { set; get; }
        public StatisticsModel statisticsModel { set; get; }

        public ManagementStatisticsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Callers set statisticsModel, pageType and responseData first, because the view model is built from them here.
        /// </summary>
        public void BindData()
        {
            viewModel = new ManagementStatisticsViewModel(statisticsModel, pageType, responseData, this);
            Content.BindingContext = viewModel;
            StatisticsList.ItemTapped -= DataItemTapped;
            StatisticsList.ItemTapped += DataItemTapped;
            StatisticsList.ItemsSource = viewModel.pageModel.managementStatisticsList;
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            viewModel.ItemEvent((ManagementStatisticsDetail)e.Item);
        }
    }
}
