/*
 * Time-range picker page whose view model is rebuilt on every appearance from the startTime,
 * endTime and isInspectionRecordList fields, so callers must set those fields before the page is
 * shown.
 */
using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Timers;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoiceTimePage : BaseContentPage
    {
        public ChoiceTimeViewModel viewModel;
        public string startTime;
        public string endTime;
        public bool isInspectionRecordList;
        public ChoiceTimePage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // Because a new view model is built on each appearance, field changes made between
            // showings take effect the next time the page appears.
            this.viewModel = new ChoiceTimeViewModel(startTime,endTime,isInspectionRecordList);


            this.Content.BindingContext = this.viewModel;

        }
    }
}
