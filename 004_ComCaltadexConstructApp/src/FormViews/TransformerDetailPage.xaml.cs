/*
 * Shows and edits one transformer's details: its main and side pole, map position, photos and
 * voice record. The caller's properties are read on the first appearance to build the view model,
 * which stays bound until the page disappears. After that a fresh one is built on the next
 * appearance, unless a photo selection was in progress. Choosing a ZGBH entry sets the main pole
 * code and narrows FGBH's choices, and choosing an FGBH entry recomputes curPoint and the shown
 * distance.
 */
using System;


using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.ViewModels;
using TransformerDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.TransformerDetailViewModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class TransformerDetailPage : BaseContentPage
    {
        public bool IsPhoto = false;

        TransformerDetailViewModel viewModel;

        public PointInfoForConstruct curPoint { get; set; }

        public string mainTowerId { get; set; }

        public string sideTowerId { get; set; }

        public string distance { get; set; }

        public string CityGroupId { get; set; }

        public TransformerDetailPage()
        {
            InitializeComponent();

            //Android中，提示框背景设置为半透明颜色
            Device.OnPlatform(null, () =>
            {
                // Alpha 224 of 255 leaves the tip mostly opaque; iOS gets the same colour in
                // LoadData on every appearance instead.
                voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
            }, null, null);

            Appearing += LoadData;
            Disappearing += TransformerDetailPage_Disappearing;

            zfgDistance.Text = distance;
        }

        private void LoadData(object sender, EventArgs e)
        {
            // Built only when absent, so the curPoint, tower ids, distance and CityGroupId set
            // before showing the page are captured once per view model.
            if (viewModel == null)
            {
                viewModel = new TransformerDetailViewModel(curPoint, mainTowerId, sideTowerId, distance, CityGroupId);
                Content.BindingContext = viewModel;
            }
            // The footer flag is reset on each appearance, so a role change shows up the next time
            // the page appears.
            if (UserRoleUtils.IsManagementBoardRole())
            {
                footer.IsVisible = false;
            }
            else
            {
                footer.IsVisible = true;
            }
           
            // All three photo sets are redrawn on every appearance, including a return from the
            // photo picker.
            viewModel.pageModel.photoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.YbPhotoUtils.DisplayPhotoByDynamic();
            viewModel.pageModel.QmPhotoUtils.DisplayPhotoByDynamic();
            // Hides the record button only when the page is read-only and there is no recording to
            // play.
            if (!viewModel.pageModel.IsEnable && !viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioIsVisible)
            {
                viewModel.pageModel.voiceRecordUtils.voiceRecordEntity.AudioBtnIsVisible = false;
            }

            Device.OnPlatform(
                iOS: () =>
                {
                    voiceTip.BackgroundColor = Color.FromRgba(117, 117, 117, 224);
                });
        }

        private void TransformerDetailPage_Disappearing(object sender, EventArgs e)
        {
            viewModel.pageModel.voiceRecordUtils.StopAudioPlay(viewModel.pageModel.voiceRecordUtils.IsPause);
            // While a photo selection is under way the page disappears behind the picker, so the
            // view model is kept to preserve input; otherwise it is dropped.
            if (!viewModel.pageModel.photoUtils.IsStartSelectPhoto)
            {
                viewModel = null;
            }
        }

        private void MainTowerIdChanged(object sender,EventArgs e)
        {
            // With no main pole chosen, only the main code is cleared and the side list keeps its
            // current items.
            if(ZGBH.SelectedIndex < 0)
            {
                viewModel.pageModel.transformerDetail.MainRodCode = string.Empty;
                return;
            }

            PullDownListEntity main = ZGBH.ItemsSource[ZGBH.SelectedIndex];
            viewModel.pageModel.transformerDetail.MainRodCode = main.Value;

            //副杆的可选项中排除已选中的主杆
            FGBH.ItemsSource = viewModel.pageModel.SideTowerSource.FindAll(x => x.Key != main.Key);
        }

        private void SideTowerIdChanged(object sender,EventArgs e)
        {
            // Without a main pole no position can be derived, so the method stops after clearing
            // the main code.
            if (ZGBH.SelectedIndex < 0)
            {
                viewModel.pageModel.transformerDetail.MainRodCode = string.Empty;
                return;
            }

            PullDownListEntity main = ZGBH.ItemsSource[ZGBH.SelectedIndex];
            //选中副杆后，坐标取主副杆中点；未选副杆时，坐标取主杆附近的偏移点
            if (FGBH.SelectedIndex >= 0 && !FGBH.SelectedItem.Equals(string.Empty))
            {
                PullDownListEntity side = FGBH.ItemsSource[FGBH.SelectedIndex];

                // Example: main latitude 30.000 and side 30.002 give 30.001; longitude is averaged
                // the same way.
                curPoint.Latitude = (main.EndLatLng.Latitude + side.EndLatLng.Latitude) / 2;
                curPoint.Longitude = (main.EndLatLng.Longitude + side.EndLatLng.Longitude) / 2;

                viewModel.pageModel.transformerDetail.SubRodCode = side.Value;
                zfgDistance.Text = UtilsForBll.GetDistanceForPoint(main.EndLatLng, side.EndLatLng).ToString();
            }
            else
            {
                // Shifts both coordinates by 0.00003 degrees so the point sits just beside the
                // main pole, not on it.
                curPoint.Latitude = main.EndLatLng.Latitude + 0.00003;
                curPoint.Longitude = main.EndLatLng.Longitude + 0.00003;
                zfgDistance.Text = "";
                viewModel.pageModel.transformerDetail.SubRodCode = "无";
            }
        }
    }
}
