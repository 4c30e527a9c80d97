/*
 * Nested edit view bound to BaiduMapViewModel. The constructor also keeps the model and its
 * mapPageModel in public fields. mapPageModel is read only once, so if that property is later
 * replaced, this field still holds the old instance.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Com.Caltadex.App.ViewModels.BaiduMapViewModel;

namespace Com.Caltadex.App.ContentViews
{
    public partial class EditTransformerRiseView : ContentView
    {
        /// <summary>
        /// 地图属性
        /// </summary>
        public MapPageModel mapPageModel;

        public BaiduMapViewModel baiduMapViewModel;
        public EditTransformerRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();
            Content.BindingContext = baiduMapViewModel;
            this.mapPageModel = baiduMapViewModel.mapPageModel;
            this.baiduMapViewModel = baiduMapViewModel;
        }
    }
}
