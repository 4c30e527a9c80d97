/*
 * Shows an upgrade waiting screen whose content and mypic image are sized to the full app screen
 * width and height reported by AppNatureProxy.
 */
using System.CodeDom.Compiler;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.FormViews
{
    public partial class UpGradeWaiting : BaseContentPage
    {
        public UpGradeWaiting()
        {
            InitializeComponent();
            Content.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            Content.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();
            mypic.WidthRequest = AppNatureProxy.GetInstance().GetAppScreenWidth();
            mypic.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight();
        }
    }
}
