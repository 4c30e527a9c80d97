/*
 * A Xamarin.Forms page that lists the construction items of a daily control detail and hands taps
 * to its view model. The caller sets the public fields before the page is shown. Each Appearing
 * event builds a new ConstructionProcessViewModel from those fields, binds it and points the list
 * at its ConstructionList. Taps on the constructor layout, on list rows and on the match handler
 * each ask that view model to push a further page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ConstructionProcessPage : BaseContentPage
    {
        /// <summary>
        /// LoadData reads these three fields on every appearance, so values set after the page has
        /// appeared only take effect on the next appearance.
        /// </summary>
        public DailyControlDetail dailyControlDetail;
        public bool isEdit;
        public string type;

        private ConstructionProcessViewModel viewModel;

        public ConstructionProcessPage()
        {
            InitializeComponent();
            InitConstructorTapped();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ConstructionProcessViewModel(dailyControlDetail, isEdit, type);
            Content.BindingContext = viewModel;
            // Removing the handler before adding it keeps a single subscription when the page
            // appears repeatedly.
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
                // Clearing the selection stops the tapped row from staying highlighted.
                lv.SelectedItem = null;
            };
        }

        private void Construction_Handle(object sender, ItemTappedEventArgs e)
        {
            // Rows that are not a ConstructionManageDetail are ignored.
            var detail = e.Item as ConstructionManageDetail;
            if (detail == null)
            {
                return;
            }
            viewModel.PushConstructionManageInfo(detail);
        }

        private void InitConstructorTapped()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // viewModel is read when the tap happens, so the view model from the latest
                // LoadData is used; before the first appearance it is still null.
                viewModel.PushConstructorMatchInfo(isEdit);
            };
            ConstructorLayout.GestureRecognizers.Add(tap);
        }

        public void SetWorkOrderConstructorState(string state)
        {
        }

        public void MatchHandle(object sender, EventArgs s)
        {
            viewModel.PushMathManageInfo();
        }
    }

}
