/*
 * Shows one zone's details and sets the map's coordinate system to match that zone. Each time the
 * page appears it builds a new view model from ZoneId and ProjectType, binds it, and picks the
 * coordinate type from the zone's survey data, so both properties must be set before the page is
 * shown.
 */
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ZoneDetailsPage : BaseContentPage
    {
        public string ZoneId { get; set; }
        public ProjectTypeEnum ProjectType { get; set; }

        public ZoneDetailsPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Com.Caltadex.App.Utils.SharedPreferencesProxy.GetInstance().SetFunc("true", "RememberSearch");
            ZoneDetailsViewModel viewModel = new ZoneDetailsViewModel(ZoneId, ProjectType);
            BindingContext = viewModel;
            // If the view model or its zoneInfoDetail is null, this passes null, which selects
            // WGS84.
            InitialMapCoordType(viewModel?.zoneInfoDetail?.SurveyCoordType);
        }

        /// <summary>
        /// 设置地图坐标类型
        /// </summary>
        /// <param name="surveyCoordType"></param>
        private void InitialMapCoordType(string surveyCoordType)
        {
            var iInitialFormsMapCoordType = DependencyService.Get<IInitialFormsMapCoordType>();
            // Only null or exactly "WGS84" selects WGS84; any other string, including an
            // unrecognised one, falls through to GCJ02.
            if (surveyCoordType == null || surveyCoordType == MapCoordType.WGS84.ToString())
            {
                iInitialFormsMapCoordType.InitialMapCoordType(MapCoordType.WGS84);
            }
            else
            {
                iInitialFormsMapCoordType.InitialMapCoordType(MapCoordType.GCJ02);
            }
        }
    }
}
