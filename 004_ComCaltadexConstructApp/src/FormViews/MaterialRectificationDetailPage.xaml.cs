using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ContentViews;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The check items of a card (bzkId) of a material to rectify, one MaterialRectificationDetailItemPage each,
    /// built when the page is pushed (so what was typed stays while the arrival details are looked at).
    /// </summary>
    public partial class MaterialRectificationDetailPage : BaseContentPage
    {
        public MaterialRectificationProjectEx materialRectificationProject;

        public string bzkId;

        public MaterialRectificationDetailViewModel viewModel;

        public MaterialRectificationDetailPage()
        {
            InitializeComponent();
            OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            viewModel = new MaterialRectificationDetailViewModel(materialRectificationProject, bzkId);
            Content.BindingContext = viewModel;
            itemStack.Children.Clear();
            foreach (var item in viewModel.pageModel.inspectionContentDetailExList)
            {
                itemStack.Children.Add(new MaterialRectificationDetailItemPage(item));
            }
        }
    }
}
