/*
 * Code-behind for a hazard page that waits for the base page's after-push event, then builds its
 * view model from Id and binds it as BindingContext; picker selection changes are passed to that
 * view model's ChangeGovernment.
 */
using System;
using Xamarin.Forms;

using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 可燃物隐患页面
    /// </summary>
    public partial class CombustiblesDangerPage : BaseContentPage
    {
        #region 成员
        /// <summary>
        /// Must be assigned before the page is pushed, since OnPush reads it only then to construct
        /// the view model.
        /// </summary>
        public string Id = default;
        /// <summary>
        /// 视图模型
        /// </summary>
        CombustiblesDangerViewModel viewModel;
        #endregion

        #region 初始化

        public CombustiblesDangerPage()
        {
            InitializeComponent();
            // Because the view model is built in the push handler, Id can still be set after this
            // constructor returns.
            this.OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            this.viewModel = new CombustiblesDangerViewModel(this.Id);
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
            // Expects OnPush to have assigned viewModel already and the sender to be a
            // UserDefinedPicker.
            this.viewModel.ChangeGovernment(element.SelectedItem);
        }
        #endregion

    }
}
