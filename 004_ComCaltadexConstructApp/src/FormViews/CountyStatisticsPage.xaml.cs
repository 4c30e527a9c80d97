/*
 * Shows county statistics through the same managementStatisticsPageView hand-off as the city page,
 * passing on response data and statistics model each time the page appears before binding.
 */
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class CountyStatisticsPage : BaseContentPage
    {
        public JObject responseData { get; set; }
        public StatisticsModel statisticsModel { get; set; }
        public CountyStatisticsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The values are copied again on each OnAppearing, so changes made while the page was
            // hidden reach the view when it returns.
            managementStatisticsPageView.responseData = this.responseData;
            managementStatisticsPageView.statisticsModel = this.statisticsModel;
            managementStatisticsPageView.pageType = "CountyStatisticsPage";
            managementStatisticsPageView.BindData();
        }
    }
}
