/*
 * Shows city statistics by copying this page's response data and statistics model into
 * managementStatisticsPageView each time the page appears, then having that view bind them.
 */
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ContentViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class CityStatisticsPage : BaseContentPage
    {
        public JObject responseData { get; set; }
        public StatisticsModel statisticsModel {get;set;}
        public CityStatisticsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            managementStatisticsPageView.responseData = this.responseData;
            managementStatisticsPageView.statisticsModel = this.statisticsModel;
            // This string is the only value that differs from the county page's OnAppearing.
            managementStatisticsPageView.pageType = "CityStatisticsPage";
            // BindData is called after all three assignments so it sees their current values, so
            // both properties should be set before the page appears.
            managementStatisticsPageView.BindData();
        }
    }
}
