/*
 * Shows one material's details: each time the page appears, it builds a new view model from
 * materialId and makes that view model the page's binding context.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using MR.Gestures;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialDetailPage : BaseContentPage
    {
        /// <summary>
        /// The caller must set this before the page appears, because LoadData reads it on every
        /// Appearing event.
        /// </summary>
        public string materialId;
        private MaterialDetailViewModel viewModel;
        public MaterialDetailPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            this.viewModel = new MaterialDetailViewModel(this.materialId);
            this.BindingContext = this.viewModel;
        }
    }
}
