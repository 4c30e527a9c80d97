/*
 * Shows the arrival check for one material entry. The caller fills the public fields, and each
 * time the page appears LoadData builds a fresh view model from their current values and binds it,
 * so values changed between appearances take effect on the next one.
 */
using System;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalCheckDetailPage : BaseContentPage
    {
        public String materialId;
        public String requireId;
        public int arrivalCheckNum;
        public double supplyNum;
        public bool detailsEnable; //文本框是否可编辑
        public bool isShowBtn; //是否显示验收按钮
        ArrivalCheckDetailViewModel viewModel;
        public ArrivalCheckDetailPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ArrivalCheckDetailViewModel(materialId, requireId, arrivalCheckNum, supplyNum,detailsEnable,isShowBtn);
           
            this.BindingContext = viewModel;
        }
    }
}
