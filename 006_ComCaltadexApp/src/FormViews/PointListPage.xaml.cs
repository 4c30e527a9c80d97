/*
 * Shows a list of points backed by the shared PointListViewModel singleton, and handles point
 * selection, a delete mode and the jump to the map. Each push resets the type filter and delete
 * mode, then reloads the menu and the points behind a loading modal, and each pop empties the
 * point collection. The header delete image toggles delete mode, which shows check boxes and
 * shortens the list. The check handlers keep IsAllChecked in step with the items, and
 * DeletePointClicked removes the checked points once the user confirms. Tapping a point's map
 * image passes its id to the map page.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using EventSource = Com.Caltadex.App.ViewModels.EventSource;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// 点列表界面
    /// </summary>
    public partial class PointListPage : BaseContentPage
    {
        /// <summary>
        /// Comes from PointListViewModel.Instance(), so list state lives beyond this page; OnPop
        /// clears it.
        /// </summary>
        public PointListViewModel viewModel;
        public PointListPage()
        {
            InitializeComponent();
            Init();
        }

        private void Init()
        {
            this.OnAfterPopEventHander += this.OnPop;
            viewModel = PointListViewModel.Instance();
            this.Content.BindingContext = viewModel;
            //不显示列表项的点击效果
            pointList.ItemSelected += (x, e) =>
            {
                var listView = x as ListView;
                listView.SelectedItem = null;
            };
            // The list is tied to this collection instance once, so OnPop empties it in place
            // rather than replacing it.
            pointList.ItemsSource = viewModel.PageModel.PointListEntity;
            this.OnAfterPushEventHander += this.OnPush;

        }
        private async void OnPush(object sender, EventSource.MyEventArgs e)
        {
            CrossModalViewFactory.Current.PushCustomModal(" 数据加载中...", 160, 100);
            // The list height is the content height minus 140 outside delete mode, e.g. 800 gives
            // 660; delete mode uses minus 190.
            pointList.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 140;
            viewModel.PageModel.SelectedType = null;
            viewModel.PageModel.IsDeleteUi = false;
            viewModel.LoadMenuItem();

            // The awaited task finishes once the UI work is queued, not once it has run, so the
            // menu source below may be set before LoadPoints runs.
            await new TaskFactory().StartNew(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    viewModel.LoadPoints();
                    // The empty-data view is shown only when loading left zero points.
                    haveData.IsVisible = viewModel.PageModel.PointListEntity.Count == 0;
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            });
            menuItem.ItemSource = viewModel.PageModel.MenuModelList;

        }

        private void OnPop(object sender, EventSource.MyEventArgs e)
        {
            haveData.IsVisible = false;
            viewModel.PageModel.PointListEntity.Clear();
        }
        /// <summary>
        /// 全选/取消全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void AllChecked(object sender, EventArgs args)
        {
            // Flips the flag and gives every item the new value, e.g. false becomes true and all
            // points are checked.
            var isAllCheck = viewModel.PageModel.IsAllChecked;
            viewModel.PageModel.IsAllChecked = !isAllCheck;
            foreach (var item in viewModel.PageModel.PointListEntity)
            {
                item.IsChecked = !isAllCheck;
            }
        }

        /// <summary>
        /// 单选或者取消单选点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PointChecked(object sender, EventArgs e)
        {
            var image = sender as Xamarin.Forms.Image;
            string mainId = image?.ClassId;
            // The tapped image's ClassId carries the PointId used to find its row.
            PointListEntity item = viewModel.PageModel.PointListEntity.FirstOrDefault(x => x.PointId == mainId);
            item.IsChecked = !item.IsChecked;
            // Starts as true and drops to false if any point is unchecked, so checking the last
            // unchecked point sets it.
            viewModel.PageModel.IsAllChecked = true;
            //如果所有点都是选中的，则更新
            foreach (var point in viewModel.PageModel.PointListEntity)
            {
                if (!point.IsChecked)
                {
                    viewModel.PageModel.IsAllChecked = false;
                }
            }
        }

        /// <summary>
        /// 点击删除图片
        /// </summary>
        private void HeaddeleteHandle(object sender, EventArgs e)
        {
            var isDeleteUi = viewModel.PageModel.IsDeleteUi;
            foreach (var item in viewModel.PageModel.PointListEntity)
            {
                // Entering delete mode (isDeleteUi false) shows the check boxes and clears earlier
                // checks; leaving hides them but keeps the checks.
                item.IsShowCheckBox = !isDeleteUi;
                if (!isDeleteUi)
                {
                    item.IsChecked = false;
                }
            }
            viewModel.PageModel.IsDeleteUi = !isDeleteUi;
            if (isDeleteUi)
            {
                viewModel.PageModel.IsAllChecked = false;

                pointList.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 140;
            }
            else
            {
                // Delete mode takes 50 more off the height than normal mode, e.g. 800 gives 610
                // instead of 660.
                pointList.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 190;

            }
        }
        /// <summary>
        /// 点击表格中单个点的地图图片，跳转到地图，并选中点
        /// </summary>
        private void Clicked(object sender, EventArgs args)
        {
            var image = sender as Xamarin.Forms.Image;
            string mainId = image?.ClassId;
            //跳转到百度地图页面
            BaiduMapPage baiduMapPage = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));

            // Looks for a map pin whose Info.Id equals the tapped point id.
            Xamarin.Forms.CaltadexMap.Pin pin = baiduMapPage.MapView.Pins.FirstOrDefault(x => x.Info != null && x.Info.Id == mainId);
            if (pin == null)
            {
                //2D测量是否反显
                bool flag = baiduMapPage.baiduMapViewModel.mapPageModel.IsReformSurveyMode ? false : true;
                //由于离线造成的无标注点反显；
                baiduMapPage.baiduMapViewModel.InitDataAndViewByReformFlag(flag ? 1 : 0, mainId);
            }
            else
            {
                // Centers the map on the pin before the click is raised on the main thread.
                baiduMapPage.MapView.Center = pin.Coordinate;
                Device.BeginInvokeOnMainThread(() =>
                {
                    viewModel.RaisePoint_Clicked(pin);
                });
            }
            baiduMapPage.Pop(true);
        }
        /// <summary>
        /// 删除点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private async void DeletePointClicked(object sender, EventArgs args)
        {
            // The query is deferred, so it reads IsChecked each time it is enumerated.
            var pointListEntity = viewModel.PageModel.PointListEntity.Where(x => x.IsChecked);
            if (!pointListEntity.Any())
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择需要删除的点位", false));
                return;
            }

            if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("警告", "删除后不可恢复，是否删除？", "删除", "取消"))
            { return; };
            // The menu source is reassigned only when the delete reports success; the empty view
            // and height update run in both cases.
            if (viewModel.DeleteCheckedPoint(pointListEntity))
            {
                this.menuItem.ItemSource = viewModel.PageModel.MenuModelList;
            }
            haveData.IsVisible = this.viewModel.PageModel.PointListEntity.Count == 0;
            pointList.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 140;
        }
    }
}
