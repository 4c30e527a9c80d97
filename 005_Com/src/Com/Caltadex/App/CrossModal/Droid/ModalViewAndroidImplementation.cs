/*
 * Shows full-screen Android dialogs for a tips box and for an image preview, both without a title
 * and on a transparent background. The dialog most recently created is kept in one field.
 * PopCustomModal and CheckDialogShowing act only on that dialog.
 */
using System;

using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Net;
using System.IO;
using Android.Content;
using Android.Runtime;
using Com.Caltadex.App;
using Android.Views;
using Com.Caltadex.App.ViewModels;
using Android.Util;

namespace Com.Caltadex.App.CrossModal.Droid
{
    public class ModalViewAndroidImplementation : IModalView
    {
        private Dialog _dialog;
        public void PushCustomModal(string tips, int width, int height)
        {
            // Devices whose model string contains "UG" get 100 extra dp of height before
            // conversion.
            if (UtilsForViewModelsBase.GetUserDeviceInfo().Model.Contains("UG"))
            {
                height+=100;
            }
            // The field is overwritten without touching any earlier dialog, so only the newest one
            // can later be popped or queried.
            _dialog = new Dialog(Xamarin.Forms.Forms.Context);
            _dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            _dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
            // Not cancelable, so the back key cannot close it. PopCustomModal is the way to remove
            // it.
            _dialog.SetCancelable(false);
            var view = Android.Views.LayoutInflater.From(Xamarin.Forms.Forms.Context).Inflate(Resource.Layout.modeltips, null);
            var background = view.FindViewById<LinearLayout>(Resource.Id.background);
            background.LayoutParameters.Width = DpToPx(width);
            background.LayoutParameters.Height = DpToPx(height);
            var title = view.FindViewById<TextView>(Resource.Id.title);
            title.Text = tips;
            _dialog.SetContentView(view);
            _dialog.Show();
        }
        public void PopCustomModal()
        {
            // After Dispose, the Java peer handle is IntPtr.Zero, so a second pop returns early
            // instead of touching a released dialog.
            if (_dialog == null || _dialog.Handle == new System.IntPtr(0))
            {
                return;
            }
            _dialog.Dismiss();
            _dialog.Dispose();
        }

        public bool CheckDialogShowing()
        {
            if (_dialog == null || _dialog.Handle == new System.IntPtr(0))
            {
                return false;
            }
            return _dialog.IsShowing;
        }

        private int DpToPx(int dp)
        {
            DisplayMetrics displayMetrics = Xamarin.Forms.Forms.Context.Resources.DisplayMetrics;
            // Converts using the physical horizontal dpi over the 160-dpi baseline. For example,
            // 200 dp at an Xdpi of 320 gives 200 × 2 = 400 px.
            return (int)Math.Round(dp * (displayMetrics.Xdpi / (double)DisplayMetricsDensity.Default));
        }

        public void PushImageModal(string imageFilePathName)
        {
            try
            {

            
                // A missing file ends the call without creating or showing a dialog.
                if (!File.Exists(imageFilePathName))
                {
                    return;
                }
                _dialog = new Dialog(Xamarin.Forms.Forms.Context);
                _dialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
                _dialog.Window.SetBackgroundDrawable(new ColorDrawable(Android.Graphics.Color.Transparent));
                // This dialog can be closed with back, and a tap on the image also pops it through
                // PopCustomModal.
                _dialog.SetCancelable(true);
                var view = Android.Views.LayoutInflater.From(Xamarin.Forms.Forms.Context).Inflate(Resource.Layout.modelphoto, null);
                var background = view.FindViewById<ImageView>(Resource.Id.background);
                background.Click += delegate (object sender, EventArgs e)
                {
                    PopCustomModal();
                };
                Android.Graphics.Bitmap bitmap = Android.Graphics.BitmapFactory.DecodeFile(imageFilePathName);
                background.SetScaleType(ImageView.ScaleType.CenterInside);
                background.SetImageBitmap(bitmap);
                _dialog.SetContentView(view);
                _dialog.Show();
            }
            catch (Exception ex)
            {
                 
            }
        }
    }
}
