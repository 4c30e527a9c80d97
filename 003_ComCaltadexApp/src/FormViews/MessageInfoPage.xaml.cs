/*
 * Shows one message: each time the page appears, LoadData builds a MessageInfoViewModel from
 * messageId and makes it the binding context, so callers must set messageId before the page is
 * shown.
 */
using System;
using System.CodeDom.Compiler;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    public partial class MessageInfoPage : BaseContentPage
    {
        private Com.Caltadex.ConstructApp.ViewModels.MessageInfoViewModel viewModel;
        public string messageId;

        public MessageInfoPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new Com.Caltadex.ConstructApp.ViewModels.MessageInfoViewModel(messageId);
            BindingContext = viewModel;
        }
    }
}
