/*
 * Builds a RectificationRecordViewModel from Id and IsEnable each time the page appears and binds
 * it to the page content, so both properties must be set before the page is first shown.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RectificationRecordPage : BaseContentPage
    {
        public String Id { get; set; }

        public bool IsEnable { get; set; }

        public RectificationRecordViewModel viewModel = null;
        public RectificationRecordPage()
        {
            InitializeComponent();

            // Appearing fires on every return to this page, so the view model, and any data it
            // loads, is rebuilt each time.
            this.Appearing += LoadData;

        }

        public void LoadData(Object sender, EventArgs e)
        {
            viewModel = new RectificationRecordViewModel(this.Id,this.IsEnable);

            Content.BindingContext = this.viewModel;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
    }

}
