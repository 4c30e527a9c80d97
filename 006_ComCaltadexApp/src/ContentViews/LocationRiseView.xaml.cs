/*
 * Drives a Xamarin.Forms form for placing a point against reference points, with all state shared
 * through the BaiduMapViewModel handed to the constructor, its mapPageModel and its bMapPage.
 * Choosing a location type in dwPicker clears and shows or hides the entry and label pairs,
 * reloads the reference list, sets compass visibility and swaps the method list in zwPicker.
 * Choosing a method or a reference point can fill LabelDJText with a computed distance. Panels are
 * slid upward by their own height whenever this view resizes or the type or method changes.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Linq;

namespace Com.Caltadex.App.ContentViews
{
    /// <summary>
    /// 方向测量界面演示
    /// </summary>
    public partial class LocationRiseView : ContentView
    {
        /// <summary>
        /// Also the BindingContext, so XAML bindings and these handlers read and write the same
        /// model.
        /// </summary>
        private BaiduMapViewModel baiduMapViewModel;
        /// <summary>
        /// Used only to pick RefPointType from the keys of the reference list built in
        /// DwPicker_SelectedIndexChanged.
        /// </summary>
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();

        public LocationRiseView(BaiduMapViewModel mapViewModel)
        {
            baiduMapViewModel = mapViewModel;

            InitializeComponent();
            // InitializeComponent runs first so the named controls exist before bindings resolve
            // against the model.
            BindingContext = mapViewModel;

            // Registered once here, so the resize handler is attached a single time per view.
            BindingSizeChangeEventOnIOS();
        }

        /// <summary>
        /// 调点位置类型选择事件
        /// </summary>
        private void DwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            //调点位置类型选择时，关闭方向传感器
            baiduMapViewModel.StopCompassHandle();

            //选择时，清除输入框中的数据
            entryDJ.Text = string.Empty;
            entryDFS.Text = string.Empty;

            //默认不显示输入框
            entryDJ.IsVisible = false;
            // Both entries start cleared and hidden, so a type that matches no case below leaves
            // them hidden.
            entryDFS.IsVisible = false;

            // Returns after the compass was already stopped, leaving RefPointType and
            // CkdPinkerSource unchanged.
            if (string.IsNullOrEmpty(dwPicker.SelectedItem))
            {
                return;
            }

            // Stays empty for an unmatched type, so RefPointType is then derived from an empty key
            // list.
            var source = new System.Collections.Generic.List<Models.PullDownListEntity>();
            // In every case each entry and its label show the opposite way, so exactly one of
            // entryDJ or labelDJ is visible, and likewise for DFS.
            switch (dwPicker.SelectedItem)
            {
                case "ydLocation"://依点
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;

                    // UpdateParentSource takes 2 for ydLocation and lpLocation, 3 for fdLocation
                    // and 1 for sxLocation.
                    source = baiduMapViewModel.UpdateParentSource(2);

                    //设置指南针
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;

                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_YD;
                    break;
                case "fdLocation"://分导线点
                    entryDJ.IsVisible = false;
                    labelDJ.IsVisible = true;
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    source = baiduMapViewModel.UpdateParentSource(3);

                    //设置指南针
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;

                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_FDSX;
                    break;
                case "sxLocation"://闭合导线
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    entryDFS.IsVisible = true;
                    labelDFS.IsVisible = false;
                    source = baiduMapViewModel.UpdateParentSource(1);

                    //设置指南针
                    baiduMapViewModel.mapPageModel.CompassIsVisible = false;

                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_FDSX;
                    break;
                case "lpLocation"://立碑
                    entryDJ.IsVisible = true;
                    labelDJ.IsVisible = false;
                    entryDFS.IsVisible = false;
                    labelDFS.IsVisible = true;
                    source = baiduMapViewModel.UpdateParentSource(2);

                    //设置指南针
                    baiduMapViewModel.mapPageModel.CompassIsVisible = true;
                    //触发“指南针可见性”事件
                    MapEvents.GetInstance().RasieChangeCompassImageEventHandle();

                    zwPicker.ItemsSource = AppVersionConfig.POINTTYPE_LOCATION_LP;

                    //开启方向传感器
                    OrientationSensorUtils.GetInstance().ToggleOrientationSensor(baiduMapViewModel.OrientationSensorValueChanged);

                    // Only this case removes centerCircle from the map's circles.
                    baiduMapViewModel.bMapPage.MapView.Circles.Remove(baiduMapViewModel.bMapPage.centerCircle);
                    break;
            }

            //初始化输入框位置
            InitVisibleAndLayout();

            // For example keys of 5, 9 and 7 are passed as one list to GetIdOfMaxCode.
            var param = source.Select(x => { return x.Key; }).ToList();
            baiduMapViewModel.mapPageModel.RefPointType = _pointBll.GetIdOfMaxCode(param);
            baiduMapViewModel.mapPageModel.CkdPinkerSource = source;
        }

        /// <summary>
        /// 展点法的选择事件
        /// </summary>
        private void ZwPicker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-enabled first so that only the "feature" branch leaves the reference picker
            // disabled.
            ckdPinker.IsEnabled = true;

            // A negative index means nothing is selected.
            if (zwPicker.SelectedIndex < 0)
            {
                return;
            }
            var item = zwPicker.ItemsSource[zwPicker.SelectedIndex];
            if (item.Key.Equals(string.Empty))
            {
                return;
            }

            switch (item.Key)
            {
                //非拟合点不用输入，展点法之间距离
                case "feature":
                    // "feature" needs no distance, so the text is cleared and no reference point
                    // can be picked.
                    baiduMapViewModel.mapPageModel.LabelDJText = string.Empty;
                    ckdPinker.IsEnabled = false;
                    break;

                default:
                    //依据类型，修改参考点的集合
                    if (dwPicker.SelectedItem == "ydLocation" || dwPicker.SelectedItem == "lpLocation")
                    {
                        ckdPinker.ItemsSource = baiduMapViewModel.UpdateParentSource(2);
                    }
                    if (dwPicker.SelectedItem == "fdLocation")
                    {
                        ckdPinker.ItemsSource = baiduMapViewModel.UpdateParentSource(3);
                    }

                    // The distance is computed from bMapPage.localPosition only for type and
                    // method pairs that IsAutoCalculate accepts.
                    if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
                    {
                        baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(baiduMapViewModel.bMapPage.localPosition);
                    }
                    break;
            }
            // While a point is being added by long click, the panels are not moved.
            if (baiduMapViewModel.bMapPage.isAddByLongClicked == false)
            {
                //初始化输入框位置
                InitVisibleAndLayout();
            }
        }

        /// <summary>
        /// Recomputes the distance when the reference point changes, under the same rule as the
        /// method picker.
        /// </summary>
        private void CkdPinker_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UtilsForViewModels.IsAutoCalculate(zwPicker.SelectedItem, dwPicker.SelectedItem))
            {
                baiduMapViewModel.mapPageModel.LabelDJText = baiduMapViewModel.CalculateDistanceForCompass(baiduMapViewModel.bMapPage.localPosition);
            }
        }

        void EntryDFS_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Assumes the sender is an Entry.
            var senderEntry = sender as Entry;
            if (senderEntry.Text != null)
            {
                if (senderEntry.Text.Contains("."))
                {
                    // Setting Text fires this handler again, but the new text has no dot, so it
                    // stops; "12.5" becomes "125".
                    senderEntry.Text = senderEntry.Text.Replace(".", string.Empty);
                }
            }
        }

        /// <summary>设置输入面板可见性</summary>
        private void InitVisibleAndLayout()
        {
            // True only for the "feature" method, which hides the connection point input.
            bool flag = baiduMapViewModel.mapPageModel.PointType == "feature";

            //展点法选择，设置连测点输入框为不可见
            baiduMapViewModel.mapPageModel.IsShowConnectionPoint = !flag;

            // Checking IsValueCreated avoids creating the lazy view just to move it.
            if (baiduMapViewModel.bMapPage.lazyLocationView.IsValueCreated)
            {
                var heightMinus = baiduMapViewModel.bMapPage.lazyLocationView.Value.Height;
                // Slides the panel up by its full height over 50 ms.
                baiduMapViewModel.bMapPage.lazyLocationView.Value.TranslateTo(0, -heightMinus, 50);
            }
        }

        /// <summary>测试IOS Droid 左移动的兼容</summary>
        private void BindingSizeChangeEventOnIOS()
        {
            this.SizeChanged += (sender, e) =>
            {
                if (baiduMapViewModel.bMapPage.isAddByLongClicked == false)
                {
                    // Each resize moves this view up by its new height over 50 ms unless a
                    // long-click add is in progress.
                    this.TranslateTo(0, -this.Height, 50);
                }
            };
        }
    }
}
