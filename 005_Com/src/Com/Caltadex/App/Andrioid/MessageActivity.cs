/*
 * Shows one message on a native screen, with the title in a TextView and the HTML body in a
 * WebView. OnCreate sets up the views, reads the message id from the intent and requests the
 * detail through MessageHttp. GetMessageDetailForBack fills the views when the response arrives.
 * The back button and an expired-session error both finish the activity.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Newtonsoft.Json.Linq;
using Android.Text;
using Newtonsoft.Json;
using Com.Caltadex.App.ViewModels;
using Uri = Android.Net.Uri;
using View = Android.Views.View;
using WebView = Android.Webkit.WebView;
using Application = Xamarin.Forms.Application;
using Xamarin.Forms;
using Android.Content;
using JaltaTor.Droid;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.Andrioid
{
    [Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon", MainLauncher = false, Theme = "@android:style/Theme.Light.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait,ResizeableActivity = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, LaunchMode = LaunchMode.SingleTask)]
    public class MessageActivity : Activity, View.IOnClickListener
    {
        private WebView webView;
        private TextView titleView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.message_info_layout);
            webView = FindViewById(Resource.Id.web_view) as WebView;
            titleView = FindViewById(Resource.Id.tv_title) as TextView;
            // The activity is its own click listener, and OnClick finishes it.
            FindViewById(Resource.Id.btn_back).SetOnClickListener(this);
            //不启用javascript
            webView.Settings.JavaScriptEnabled = false; //不支持js
            webView.Settings.UseWideViewPort = false;
            //开启 DOM storage API 功能
            webView.Settings.DomStorageEnabled = true; //不允许访问文件
            webView.Settings.AllowFileAccess = false;
            webView.Settings.AllowFileAccessFromFileURLs = false;
            webView.Settings.AllowUniversalAccessFromFileURLs = false;
            webView.Settings.AllowContentAccess = false;
            //开启 database storage API 功能
            webView.Settings.DatabaseEnabled = true;
            webView.Settings.SaveFormData = true;
            //开启Application Caches功能
            webView.Settings.SetAppCacheEnabled(true);

            //自动缩放
            webView.Settings.LoadWithOverviewMode = true;
            webView.Settings.SetSupportZoom(false);
            webView.Settings.DefaultTextEncodingName = "UTF-8";
            // The id is read as a char sequence extra; if the caller did not put one, id is null
            // and the request still goes out.
            var id = Intent.GetCharSequenceExtra("id");
            LoadData(id);
        }

        private void LoadData(string id)
        {         
            MessageDetailRequest request = new MessageDetailRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.id = id;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // The reply comes back through GetMessageDetailForBack, whose isToDoMessage argument
            // is not read there.
            MessageHttp.GetInStance().GetMessageDetail(request, GetMessageDetailForBack);
        }
        private void GetMessageDetailForBack(JObject responseData, Exception ex, bool isToDoMessage)
        {
            // On an exact match with the server's expired-account text, the activity closes, the
            // current Forms page is popped as well, and nothing is shown.
            if (ex?.Message == "账号信息已过期，请重新登录！")
            {
                Finish();
                Application.Current.MainPage.Navigation.PopAsync();
                return;
            }
            // With no response and any other error, the screen keeps its empty title and blank
            // page.
            if (responseData != null)
            {
                titleView.Text = responseData["data"]["noticeTitle"].ToString();
                // The body is sent base64-encoded so that characters such as '#' or '%' in the
                // HTML are not read as URL syntax by LoadData.
                webView.LoadData(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(responseData["data"]["noticeContent"].ToString())), "text/html; charset=UTF-8", "base64");
            }
        }
        public void OnClick(View v)
        {
            Finish();
        }
    }
}
