/*
 * Xamarin.Forms renderer that maps LivenessView to LivenessNativeView on Android. For the first
 * element it posts creation of the native view to the host activity's decor view and checks
 * permissions again when that runs. It tears the native view down when the Forms IsScanning
 * property becomes false.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Util.Concurrent;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Face.Forms.LivenessView), typeof(Face.Forms.Droid.LivenessViewRender))]

namespace Face.Forms.Droid
{
    [Preserve(AllMembers = true)]
    internal class LivenessViewRender : ViewRenderer<LivenessView, LivenessNativeView>
    {
        protected LivenessView formsView; //当前视图
        protected LivenessNativeView registerSurfaceView;
        private volatile Action action;

        public static void Init()
        {
            var temp = DateTime.Now;
        }

        protected override async void OnElementChanged(ElementChangedEventArgs<LivenessView> e)
        {
            base.OnElementChanged(e);
            // ensure that this code only runs once
            formsView = Element;
            // The null check stops another OnElementChanged from building a second native view;
            // once IsScanning has cleared the field, a new element builds one again.
            if (registerSurfaceView == null && e.NewElement != null)
            {
                // The host activity must be a PermissionActivity; any other context throws.
                if (Context is PermissionActivity activity)
                {
                    action = new Action(() =>
                    {

                        // If permissions are still missing when the posted action runs, a toast is
                        // shown and the result listener gets null.
                        if (PermissionHandler.NeedsPermissionRequest(activity))
                        {
                            Android.Widget.Toast.MakeText(activity, "应用权限不足，请稍后重试", ToastLength.Short).Show();
                            formsView.ResultListener?.Invoke(null);
                            return;
                        }
                        CallData callData = new CallData(formsView.IsBiopsies, formsView.ActionType.ToString());

                        registerSurfaceView = new LivenessNativeView(Xamarin.Forms.Forms.Context as Activity, formsView.ResultListener, callData)
                        {
                            //进行自适应
                            LayoutParameters = new Android.Views.ViewGroup.LayoutParams(-1, -1),

                        };
                        SetNativeControl(registerSurfaceView);
                    });
                    // Posting moves creation to a later turn of the UI thread instead of doing it
                    // inside OnElementChanged.
                    activity.Window.DecorView.Post(action);
                }
                else
                {
                    throw new Exception("宿主Activity必须集成PermissionActivity");
                }


            }

        }



        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (registerSurfaceView == null)
            {
                return;
            }
            switch (e.PropertyName)
            {
                case "IsScanning":
                    if (!formsView.IsScanning)
                    {
                        // OnDestroy releases the camera and the engines; nulling the field makes
                        // later property changes return early.
                        registerSurfaceView.OnDestroy();
                        registerSurfaceView = null;
                    }
                    break;


            }
        }

    }

}
