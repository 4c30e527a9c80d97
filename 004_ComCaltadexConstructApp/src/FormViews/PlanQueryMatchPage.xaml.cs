/*
 * Shows a plan query match view whose view model is rebuilt on each appearance from safetyName,
 * principalName and attachments, which the caller must set before the page appears. Two handlers
 * forward taps to the view model's leader and safety download methods.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Newtonsoft.Json;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class PlanQueryMatchPage : BaseContentPage
    {
        public WorkOrderDetail detail;
        public Boolean isFinished = false;
        public String lastDetailId;
        public Boolean isUp = false;
        public String safetyName;
        public String principalName;
        public List<AttachmentInfoForConstruct> attachments;
        public PlanQueryMatchViewModel viewModel;

        public PlanQueryMatchPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new PlanQueryMatchViewModel(safetyName, principalName, attachments);
            // Here the binding context is set on the page itself, so bindings anywhere in the page
            // resolve against the new view model.
            this.BindingContext  = viewModel;
        }

        public void LeaderHandle(object sender,EventArgs s)
        {
            // This relies on LoadData having already run. Before the first appearance viewModel is
            // null.
            viewModel.DownLoadLeader();
        }

        public void SafetyHandle(object sender, EventArgs s)
        {
            viewModel.DownLoadSafety();
        }
    }
}
