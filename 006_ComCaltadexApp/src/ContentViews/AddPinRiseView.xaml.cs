/*
 * Panel view that shares BaiduMapViewModel as its binding context and changes map-page state
 * through that model. Its picker handler switches connection-point display and the long-click
 * parent list depending on whether "feature" is chosen. Both that handler and a size-change hook
 * slide views up by their own height over 50 ms when the add began with a long click.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.ContentViews
{
    public partial class AddPinRiseView : ContentView
    {
        public BaiduMapViewModel baiduMapViewModel;
        public AddPinRiseView(BaiduMapViewModel mapPageModel)
        {
            baiduMapViewModel = mapPageModel;
            InitializeComponent();

            //将当前页面（后）view的BindingContext与前一个绑定(由于background层的layout未重新绑定，导致background的layout中的属性变化未监听到)
            BindingContext = mapPageModel;

            // Hooked in the constructor, so every later resize lifts the view again by its new
            // height.
            BindingSizeChangeEventOnIOS();
        }
        /// <summary>
        /// 主杆坐标类型选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ChangeHander(object sender, EventArgs e)
        {
            var picker = (Com.Caltadex.App.UIControlViews.UserDefinedPicker)sender;
            bool IsConnectPoint = true;
            if (picker.SelectedItem != "feature")
            {
                IsConnectPoint = false;
                baiduMapViewModel.mapPageModel.LongClickParentSource = baiduMapViewModel.UpdateParentSource(2);
            }

            // 写到 baiduMapViewModel 里
            if (baiduMapViewModel.bMapPage.isAddByLongClicked)
            {
                baiduMapViewModel.mapPageModel.IsShowConnectionPoint = !IsConnectPoint;

                // Checking IsValueCreated avoids building the lazy view just to move it.
                if (baiduMapViewModel.bMapPage.lazyAddPinView.IsValueCreated)
                {
                    var height = baiduMapViewModel.bMapPage.lazyAddPinView.Value.Height;

                    baiduMapViewModel.bMapPage.lazyAddPinView.Value.TranslateTo(0, -height, 50);
                }
            }
        }

        private void BindingSizeChangeEventOnIOS()
        {
            //绑定size改变
            SizeChanged += delegate
            {
                if (baiduMapViewModel.bMapPage.isAddByLongClicked)
                {
                    this.TranslateTo(0, -this.Height, 50);
                }
            };
        }

    }
}
