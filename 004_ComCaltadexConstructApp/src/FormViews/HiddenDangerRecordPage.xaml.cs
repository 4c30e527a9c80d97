/*
 * Code-behind for a form that records a hidden danger. The view model is built from the public Id
 * only after the page has been pushed, and it then becomes the binding context. Two date labels
 * get tap gestures that open a shared date picker seeded with the current value, and the picker's
 * callback writes the chosen string back into the view model's detail. A map coordinate and
 * government picker changes are forwarded to the same view model.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class HiddenDangerRecordPage : BaseContentPage
    {
        public string Id;

        private HiddenDangerRecordViewModel viewModel;

        public HiddenDangerRecordPage()
        {
            InitializeComponent();
            // OnPush runs from the base page's after-push event, so Id must be assigned before the
            // page is pushed.
            OnAfterPushEventHander += OnPush;

            // The gestures are attached here, but they read viewModel only when tapped, which is
            // after OnPush has created it.
            StartDateTapped();
            PlanFinishTimeTapped();
        }

        async private void OnPush(object sender, MyEventArgs e)
        {
            viewModel = new HiddenDangerRecordViewModel(Id);
            BindingContext = viewModel;            
        }

        /// <summary>
        /// Splits the coordinate into latitude and longitude for the view model, which OnPush must
        /// already have created.
        /// </summary>
        public void UpdateLat(Coordinate coordinate)
        {
            double latitude = coordinate.Latitude;
            double longitude = coordinate.Longitude;
            viewModel.setLatLog(latitude, longitude);
        }

        void Government_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            viewModel.ChangeGovernment(picker.SelectedItem);
        }
        #region 隐患发现时间-展示时间选择器
        void StartDateTapped()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                // Opens the shared date view over this page with the current find time, and passes
                // the picked string to UpdateStartDate.
                CustomDateView.GetInstance().InitCustomDateView(HiddenDangerRecordPageView, viewModel.detail.HiddenDangerFindTime, UpdateStartDate);
            };
            HiddenDangerFindTimeLabel.GestureRecognizers.Add(tap);
        }
        public async Task UpdateStartDate(string date)
        {
            // Stores the picked date string as it is, with no parsing done here.
            viewModel.detail.HiddenDangerFindTime = date;
        }
        #endregion

        #region 预期完成时间-展示时间选择器
        void PlanFinishTimeTapped()
        {
            TapGestureRecognizer tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                CustomDateView.GetInstance().InitCustomDateView(HiddenDangerRecordPageView, viewModel.detail.PlanFinishTime, UpdatePlanFinishTimetDate);
            };
            PlanFinishTimeLabel.GestureRecognizers.Add(tap);
        }
        public async Task UpdatePlanFinishTimetDate(string date)
        {
            viewModel.detail.PlanFinishTime = date;
        }
        #endregion
    }
}
