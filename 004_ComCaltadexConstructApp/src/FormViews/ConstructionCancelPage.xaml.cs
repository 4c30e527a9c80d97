/*
 * Page for applying to void a construction reply form. Each time it appears, LoadData builds a new
 * ConstructionCancelViewModel from workId and makes it the binding context.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 施工答复单作废申请
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConstructionCancelPage : BaseContentPage
    {
        /// <summary>
        /// The caller must set this before the page appears, because LoadData reads it then.
        /// </summary>
        public string workId;
        private ConstructionCancelViewModel viewModel;

        public ConstructionCancelPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        //加载数据
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ConstructionCancelViewModel(workId);
            this.BindingContext = viewModel;
        }
    }
}
