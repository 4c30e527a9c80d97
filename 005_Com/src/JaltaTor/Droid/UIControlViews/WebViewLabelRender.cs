/*
 * Shows a WebViewLabel as a native Android WebView. The WebView is created once when the element
 * is attached and is then reused; it stays blank until a Text property change arrives. On each
 * change to a non-null Text, the settings are applied again and a fixed HTML string held in the
 * method is loaded.
 */
using System.ComponentModel;
using System.IO;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using JaltaTor.Droid.UIControlViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Java.IO;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using AView = Android.Views.View;
using WebView = Android.Webkit.WebView;

[assembly: ExportRenderer(typeof(WebViewLabel), typeof(WebViewLabelRender))]
namespace JaltaTor.Droid.UIControlViews
{
	/// <summary>
	/// Keeps all members from being removed by the linker, since the renderer is found through the
	/// ExportRenderer attribute.
	/// </summary>
	[Android.Runtime.Preserve(AllMembers = true)]//防止编译器优化
   class WebViewLabelRender : ViewRenderer<WebViewLabel, WebView>
   {
      #region 变量
      protected WebViewLabel formsView;
      protected WebView nativeView;
      #endregion

      /// <summary>
      /// No content is loaded here, so a Text value set before the renderer attached shows nothing
      /// until Text changes again.
      /// </summary>
      protected override void  OnElementChanged(ElementChangedEventArgs<WebViewLabel> e)
      {
         base.OnElementChanged(e);
            this.formsView = this.Element;
            if (this.nativeView == null)
            {
                this.nativeView = new WebView(this.Context);//设置自定义样式
                this.nativeView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                this.SetNativeControl(this.nativeView);               
            }
        }

      protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Property changes that arrive before the WebView exists are ignored.
			if (this.nativeView == null) { return; };
			// Only the Text property name is matched; other property changes leave the page as it
			// is.
			if (e.PropertyName == Label.TextProperty.PropertyName
					&& this.formsView.Text != null)
			{
                // The settings are reapplied on every load, so they stay the same however often
                // Text changes.
                this.nativeView.Settings.JavaScriptEnabled = true;
                this.nativeView.Settings.UseWideViewPort = false;
                this.nativeView.Settings.DomStorageEnabled = true;
                this.nativeView.Settings.AllowFileAccess = true;
                this.nativeView.Settings.DatabaseEnabled = true;
                this.nativeView.Settings.SaveFormData = true;
                this.nativeView.Settings.SetAppCacheEnabled(true);
                this.nativeView.Settings.LoadWithOverviewMode = true;
                this.nativeView.Settings.SetSupportZoom(false);
                this.nativeView.Settings.DefaultTextEncodingName = "UTF-8";
                string v = "<html><head></head><body><p style=\"margin: 0cm; margin - bottom:.0001pt;text-indent:32.0pt;mso-char-indent-count:2.0\" >< span style = \"font-size:16.0pt;font-family:方正仿宋_GBK\" > 为指导开展林区配电设备大修和技术改造（以下统称改造）项目储备，提高森林草原配网设备防山火综合改造的针对性和有效性，提升储备质量和投资精准度，有效管控穿越林区线路引发森林火灾风险，根据国家、行业和公司有关制度标准，特制定本意见。<span lang=\"EN - US\"><o:p></o:p></span></span></p></body></html>";
                // The charset is given in the MIME type; the encoding is null, so the string is
                // passed as URL data rather than base64.
                this.nativeView.LoadData(v, "text/html; charset=UTF-8", null);
            }
        }

        private string stringFromAsset()
      {
         StreamReader sr = new StreamReader(Application.Context.Assets.Open("test.html"));
         string content = sr.ReadToEnd();
         sr.Close();
         return content;
      }
   }
}
