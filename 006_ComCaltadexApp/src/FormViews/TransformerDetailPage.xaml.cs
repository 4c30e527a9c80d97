/*
 * Detail page for a transformer placed between a main tower and an optional side tower. Callers
 * set mainTowerId, sideTowerId and distance before LoadData, which builds
 * TransformerDetailViewModel once and reapplies the distance on every load. PageDisappearing drops
 * the model unless picture choosing is in progress, so returning from the picker keeps the entered
 * data. The main picker sets MainRodCode and filters the side list; the side picker sets
 * SubRodCode, Distance and the shared MapBaseViewModel.CurrentPoint.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.UIControlViews;
using System;
using Com.Caltadex.App.BLL;

namespace Com.Caltadex.App.FormViews
{
    public partial class TransformerDetailPage : SurveyBaseContentPage
    {
        private TransformerDetailViewModel viewModel;

        /// <summary>
        /// 主杆杆号
        /// </summary>
        public string mainTowerId { get; set; }

        /// <summary>
        /// 副杆杆号
        /// </summary>
        public string sideTowerId { get; set; }

        /// <summary>
        /// 两杆间距
        /// </summary>
        public string distance { get; set; }

        public TransformerDetailPage()
        {
            InitializeComponent();
            InitEvent();
        }

        public override void LoadData(object sender, EventArgs e)
        {
            if (viewModel == null)
            {
                // Built only when absent, so an instance kept through picture choosing is reused
                // along with its edits.
                viewModel = new TransformerDetailViewModel(mainTowerId, sideTowerId, distance, PointDetailTypeEnum)
                {
                    IsSyncSurvey = IsSyncSurvey
                };
                Content.BindingContext = viewModel;
            }

            //设置距离
            viewModel.pageModel.transformerDetail.Distance = distance;
        }

        public override void PageDisappearing(object sender, EventArgs e)
        {
            //重置recorder
            recorder.IsReset = true;
            //如果不是要去拍照，释放viewModel
            if (!viewModel.pageModel.transformerDetail.IsStartPicChoose)
                viewModel = null;
        }

        /// <summary>
        /// 主杆杆号改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainTowerIdChanged(object sender, EventArgs e)
        {
            // 主杆选择之后从副杆备选列表中去掉主杆
            if (ZGBH.SelectedIndex < 0)
            {
                viewModel.pageModel.transformerDetail.MainRodCode = string.Empty;
            }
            else
            {
                // ItemsSource entries carry Key, Value and EndLatLng; Value becomes the stored rod
                // code and Key is used for matching.
                var ZGSelected = ZGBH.ItemsSource[ZGBH.SelectedIndex];
                viewModel.pageModel.transformerDetail.MainRodCode = ZGSelected.Value;

                //变更选中的主杆的时候，重置副杆的列表(去掉主杆)
                FGBH.ItemsSource = viewModel.pageModel.SideTowerSource.FindAll(x =>
                {
                    // Filtering by Key from the full SideTowerSource each time restores a tower
                    // hidden by the previous main choice.
                    return x.Key != ZGSelected.Key;
                });
            }
        }

        /// <summary>
        /// 副杆杆号改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SideTowerIdChanged(object sender, EventArgs e)
        {
            // With no main tower selected, the side choice is ignored and only MainRodCode is
            // cleared.
            if (ZGBH.SelectedIndex < 0)
            {
                viewModel.pageModel.transformerDetail.MainRodCode = string.Empty;
            }
            else
            {
                var towerSelected = ZGBH.ItemsSource[ZGBH.SelectedIndex];
                // Index -1 and the "0" key both mean no side tower.
                if (FGBH.SelectedIndex < 0 || FGBH.SelectedItem.Equals(0.ToString()))   //未选择副杆
                {
                    //只有主杆选择的时候当前点的定位为向右平移了3米;
                    MapBaseViewModel.CurrentPoint.Latitude = towerSelected.EndLatLng.Latitude + 0.000030;
                    // Adds 0.000030 to both the latitude and the longitude of the main tower; for
                    // example, 30.0 and 120.0 become 30.00003 and 120.00003.
                    MapBaseViewModel.CurrentPoint.Longitude = towerSelected.EndLatLng.Longitude + 0.000030;
                    viewModel.pageModel.transformerDetail.Distance = string.Empty;
                    viewModel.pageModel.transformerDetail.SubRodCode = "无";
                }
                else //选择副杆
                {
                    var sideTower = FGBH.ItemsSource[FGBH.SelectedIndex];
                    // Midpoint of the two towers: main (30.0, 120.0) and side (30.002, 120.004)
                    // give (30.001, 120.002).
                    MapBaseViewModel.CurrentPoint.Latitude = (towerSelected.EndLatLng.Latitude + sideTower.EndLatLng.Latitude) / 2;
                    MapBaseViewModel.CurrentPoint.Longitude = (towerSelected.EndLatLng.Longitude + sideTower.EndLatLng.Longitude) / 2;
                    viewModel.pageModel.transformerDetail.SubRodCode = sideTower.Value;
                    // Distance uses the same CoordinateUtils helper as the add panel and is stored
                    // as a string.
                    viewModel.pageModel.transformerDetail.Distance =
                        CoordinateUtils.CalCoodinateDistance(towerSelected.EndLatLng, sideTower.EndLatLng).ToString();
                }
            }
        }
    }
}
