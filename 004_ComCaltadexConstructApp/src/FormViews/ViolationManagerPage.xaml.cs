/*
 * Violation detail page whose view model is built once in OnPush, after the page is pushed, from
 * the inspectionManagerDetail, Id and IsAdd fields the caller sets. Later calls such as
 * GetViolationClauseData hand a chosen clause to that same view model. Picker changes and a
 * cleared search box are also forwarded to it.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 违章详情
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViolationManagerPage : BaseContentPage
    {
        public ViolationManagerViewModel viewModel;
        /// <summary>
        /// InspectionManagerPage sets this, along with IsAdd false and the tapped row's Id, before
        /// pushing the page.
        /// </summary>
        public InspectionManagerDetail inspectionManagerDetail;
        public string Id;
        public bool IsAdd;

        public ViolationManagerPage()
        {
            InitializeComponent();
            OnAfterPushEventHander += OnPush;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void OnPush(object sender, MyEventArgs e)
        {
            this.viewModel = new ViolationManagerViewModel(this.inspectionManagerDetail, this.Id, this.IsAdd);
            this.BindingContext = this.viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Handles only a cleared search box, resetting FilterText to empty. Non-empty text is
            // not handled here.
            if (e.NewTextValue is null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = string.Empty;
            }
        }

        /// <summary>
        /// Works only after OnPush has run, because viewModel is null before that.
        /// </summary>
        public void GetViolationClauseData(ViolationClauseDetail violationClauseDetail)
        {
            this.viewModel.setViolationClauseData(violationClauseDetail);
        }

        private void TypicalViolation_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is read as a UserDefinedPicker, and its SelectedItem is passed to the
            // view model as the chosen typical violation.
            var typicalViolation = sender as UserDefinedPicker;
            this.viewModel.ChangeTypicalViolation(typicalViolation.SelectedItem);
        }
    }
}
