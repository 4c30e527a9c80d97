/*
 * A page that shows a work order's construction items and its constructor state, and forwards user
 * actions to WorkProjectMangeViewModel. The caller sets detail, isEdit and type before showing the
 * page. Each Appearing event builds a new view model from them, binds it and attaches the list.
 * Row taps and constructor taps pass isEdit through to the view model.
 */
using System;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class WorkProjectManagePage : BaseContentPage
    {
        public WorkOrderDetail detail;
        public bool isEdit;
        public string type;

        private WorkProjectMangeViewModel viewModel;

        public WorkProjectManagePage()
        {
            InitializeComponent();
            InitConstructorTapped();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new WorkProjectMangeViewModel(detail, isEdit, type);
            Content.BindingContext = viewModel;
            // Removing the handler before adding it keeps one subscription across repeated
            // appearances.
            constructionList.ItemTapped -= Construction_Handle;
            constructionList.ItemTapped += Construction_Handle;
            constructionList.ItemsSource = viewModel.pageModel.ConstructionList;

            InitEventHandler();
        }

        void InitEventHandler()
        {

            constructionList.ItemSelected += (sender, e) =>
            {
                var lv = sender as ListView;
                // Clearing the selection lets the same row be tapped again.
                lv.SelectedItem = null;
            };
        }

        private void Construction_Handle(object sender, ItemTappedEventArgs e)
        {
            var detail = e.Item as ConstructionManageDetail;
            if (detail == null)
            {
                return;
            }
            // Unlike the daily-control page, this call also passes isEdit to the view model.
            viewModel.PushConstructionManageInfo(detail,isEdit);
        }

        private void InitConstructorTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // viewModel is read at tap time and stays null until the first appearance.
                viewModel.PushConstructorMatchInfo(isEdit);
            };
            ConstructorLayout.GestureRecognizers.Add(tap);
        }

        public void SetWorkOrderConstructorState(string state,string principalState,string safetyState)
        {
            // The three states are forwarded to the view model built by the latest LoadData, so
            // this call needs the page to have appeared at least once.
            viewModel.SaveWorkOrderConstructorState(state,principalState,safetyState);
        }
    }
}
