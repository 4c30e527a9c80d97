/*
 * Construction management page that rebuilds its view model on each Appearing from the public
 * detail, workId, isFinished and proName fields, and binds it to the whole page.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConstructionManagePage : BaseContentPage
	{
        private ConstructionManageViewModel viewModel;
        /// <summary>
        /// The caller sets these four fields before the page appears. Changes made after that take
        /// effect only the next time it appears.
        /// </summary>
        public ConstructionManageDetail detail;
        public bool isFinished;
        public string workId;
        public string proName;

        public ConstructionManagePage ()
		{
			InitializeComponent ();
            this.Appearing += LoadData;
        }

        //加载数据
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ConstructionManageViewModel(detail,workId,isFinished,proName);
            this.BindingContext = viewModel;
        }
    }

    
}
