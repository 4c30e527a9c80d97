/*
 * Displays the details of an accepted card. On each appearance it creates a new view model, binds
 * it to the page and initialises it with the Id that the caller set. InitView and GetList pass
 * standard entries into and out of the embedded standard view.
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

/// <summary>
/// 验收卡详情
/// </summary>
namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Skip)]     
    public partial class AcceptancedCardPage : BaseContentPage
    { 
        public AcceptanceCardInfo acceptanceCardInfo;
        public MaterialAcceptanceProject Detail;
        public string Id { get; set; }
        public AcceptancedCardViewModel viewModel;
        public AcceptancedCardPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new AcceptancedCardViewModel();
            // Binds the page itself, not its Content as the standard card page does, so bindings
            // on the page element also see this view model.
            BindingContext = viewModel;
            viewModel.InitData(Id);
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
