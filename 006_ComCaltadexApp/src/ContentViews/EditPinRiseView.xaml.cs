/*
 * Edit panel bound to BaiduMapViewModel that nests an EditTransformerRiseView, built from the same
 * model, inside transformerLayout.
 */
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.ContentViews
{
    public partial class EditPinRiseView : ContentView
    {
        public EditPinRiseView(BaiduMapViewModel baiduMapViewModel)
        {
            InitializeComponent();

            Content.BindingContext = baiduMapViewModel;

            var pinInfoView = new EditTransformerRiseView(baiduMapViewModel);

            //添加多杆信息
            transformerLayout.Children.Add(pinInfoView);

            //绑定size改变
            BindingSizeChangeEventOnIOS();
        }

        private void BindingSizeChangeEventOnIOS()
        {
            //绑定size改变
            SizeChanged += delegate
            {
                    // Unlike the add panel, this lifts on every resize with no long-click check,
                    // moving by its current height over 50 ms.
                    this.TranslateTo(0, -this.Height, 50);
            };
        }

    }
}
