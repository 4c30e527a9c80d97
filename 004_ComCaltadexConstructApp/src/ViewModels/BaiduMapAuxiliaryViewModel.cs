using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The map of a hidden danger's place. A recorded danger (IsPosition false) shows as a pin at its place
    /// with its section. A danger being recorded (IsPosition) is placed where the device is, until the user
    /// taps the map to place it (when allowed to edit); 确定 hands the place to the record page.
    /// </summary>
    public class BaiduMapAuxiliaryViewModel : BaseViewModels
    {
        private readonly BaiduMapAuxiliaryPage page = BeanFactory.Instance().GetBean<BaiduMapAuxiliaryPage>(typeof(BaiduMapAuxiliaryPage));
        private readonly Pin pin;
        private bool isTapped;

        public SurveyMapModel pageModel { get; set; }

        public BaiduMapAuxiliaryViewModel()
        {
            pageModel = new SurveyMapModel { TitleName = page.TitleName, Name = page.content };
            pin = new Pin { Title = page.content };
            Device.BeginInvokeOnMainThread(() =>
            {
                page.SurveyMapView.Pins.Clear();
                page.SurveyMapView.ZoomLevel = 15;
                if (!page.IsPosition)
                {
                    pin.Coordinate = new Coordinate(page.latitude, page.longitude);
                    page.SurveyMapView.Center = pin.Coordinate;
                    page.SurveyMapView.Pins.Add(pin);
                }
                else if (page.isEdit)
                {
                    page.SurveyMapView.BlankClicked += MapView_BlankClicked;
                }
            });
        }

        /// <summary>
        /// A danger being recorded follows the device's place until the map is tapped.
        /// </summary>
        public void UpdatePoint()
        {
            if (!page.IsPosition || isTapped || page.localPosition == null)
            {
                return;
            }
            pin.Coordinate = page.localPosition;
            if (!page.SurveyMapView.Pins.Contains(pin))
            {
                page.SurveyMapView.Pins.Add(pin);
                page.SurveyMapView.Center = pin.Coordinate;
            }
        }

        private void MapView_BlankClicked(object sender, MapBlankClickedEventArgs e)
        {
            isTapped = true;
            pin.Coordinate = e.Coordinate;
            if (!page.SurveyMapView.Pins.Contains(pin))
            {
                page.SurveyMapView.Pins.Add(pin);
            }
        }

        public void UnbindingMapEvent()
        {
            page.SurveyMapView.BlankClicked -= MapView_BlankClicked;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SlideCommand => new SafeCommand(param => pageModel.IsShowRightPanel = true);

        public SafeCommand ConfirmCommand => new SafeCommand(ConfirmHandle);

        private void ConfirmHandle(object param)
        {
            if (page.IsPosition && page.isEdit)
            {
                if (!page.SurveyMapView.Pins.Contains(pin))
                {
                    AppNatureProxy.GetInstance().ToastShow("请先选择隐患位置");
                    return;
                }
                BeanFactory.Instance().GetBean<HiddenDangerRecordPage>(typeof(HiddenDangerRecordPage)).UpdateLat(pin.Coordinate);
            }
            page.CloseView();
            Pop();
        }
    }
}
