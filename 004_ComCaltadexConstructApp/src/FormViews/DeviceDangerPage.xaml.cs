/*
 * Code-behind for the device safety page: once the base page raises its after-push event, a view
 * model is created from Id and set as BindingContext, and later picker selections are handed to
 * that view model.
 */
using System;
using Xamarin.Forms;

using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 设备安全类型页面
    /// </summary>
    public partial class DeviceDangerPage : BaseContentPage
    {
        #region 成员
        /// <summary>
        /// Read only when the push handler runs, so it has to be set before the page is pushed.
        /// </summary>
        public string Id = default;
        /// <summary>
        /// 视图模型
        /// </summary>
        DeviceDangerViewModel viewModel;
        #endregion

        #region 初始化
        public DeviceDangerPage()
        {
            InitializeComponent();
            // Putting view model creation in this handler lets callers assign Id after
            // construction.
            this.OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            this.viewModel = new DeviceDangerViewModel(this.Id);
            base.BindingContext = this.viewModel;
        }
        #endregion

        #region 事件
        /// <summary>
        /// 单位选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Government_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var element = sender as UserDefinedPicker;
            // Depends on viewModel having been created by OnPush and on the sender being a
            // UserDefinedPicker.
            this.viewModel.ChangeGovernment(element.SelectedItem);
        }
        #endregion

    }
}
