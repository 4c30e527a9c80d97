/*
 * Shows one acceptance standard card. Each time the page appears, it builds a new view model from
 * the card info and project detail set beforehand, binds it to the page content and lets it load
 * its data. Callers push standard entries into the embedded standard view with InitView and read
 * the edited entries back with GetList.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Skip)]     
    public partial class AcceptanceStandardCardPage : BaseContentPage
    { 
        public AcceptanceCardInfo acceptanceCardInfo;
        public MaterialAcceptanceProject Detail;
        AcceptanceStandardCardViewModel viewModel;
        public AcceptanceStandardCardPage()
        {
            InitializeComponent();
            // LoadData runs on every appearance, so the view model is rebuilt each time the page
            // comes back into view.
            Appearing += LoadData;
        } 
        public void LoadData(object sender, EventArgs e)
        {
            // Both public fields must be assigned before the page first appears, because their
            // values at that point are what the view model receives.
            viewModel = new AcceptanceStandardCardViewModel(acceptanceCardInfo, Detail);
            Content.BindingContext = viewModel;
            viewModel.InitData();
        }
        public void aaa()
        {
            // Scrolls to the top instantly, with no animation.
            aScrollView.ScrollToAsync(0, 0, false);
        }
        public void InitView(List<AcceptanceStandardEx> list)
        {
            acceptanceStandardView.StandardCardSource = list;
        } 
        public List<AcceptanceStandardEx> GetList()
        {
            return acceptanceStandardView.GetData();
        }
    }
}
