/*
 * Shows an HtmlLabel as a native TextView holding the plain text of its HTML. The TextView is
 * created once and reused when the renderer gets a new element, and the text is set both then and
 * whenever the Text property changes. Html.FromHtml parses the markup, ToString drops all styling
 * and Trim removes surrounding whitespace, so "<p>Hi</p>" shows as Hi without the newlines
 * FromHtml adds after a paragraph.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using JaltaTor.Droid.UIControlViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static System.Net.Mime.MediaTypeNames;
using AView = Android.Views.View;

[assembly: ExportRenderer(typeof(HtmlLabel), typeof(HtmlLabelRender))]
namespace JaltaTor.Droid.UIControlViews
{
    /// <summary>
    /// Keeps all members from being stripped by the linker, since the renderer is found through the
    /// ExportRenderer attribute.
    /// </summary>
    [Android.Runtime.Preserve(AllMembers = true)]//防止编译器优化
    class HtmlLabelRender : ViewRenderer<HtmlLabel, TextView>
    {
        #region 变量
        protected HtmlLabel formsView;
        protected TextView nativeView;
        #endregion

        protected override void OnElementChanged(ElementChangedEventArgs<HtmlLabel> e)
        {
            base.OnElementChanged(e);           
            this.formsView = this.Element;
            if (this.nativeView == null)
            {
                this.nativeView = new TextView(this.Context);//设置自定义样式
                this.nativeView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                this.SetNativeControl(this.nativeView);               
            }
            // A null Text leaves whatever text the TextView already had.
            if (this.formsView != null && this.formsView.Text != null)
            {
                this.nativeView.Text = Html.FromHtml(this.formsView.Text).ToString().Trim();
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (this.nativeView == null) { return; };
            if (e.PropertyName == Label.TextProperty.PropertyName
                    && this.formsView.Text != null)
            {
                this.nativeView.Text = Html.FromHtml(this.formsView.Text).ToString().Trim(); //设置Text文本样式           
              
            }
        }
    }
}
