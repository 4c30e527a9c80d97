/*
 * Android dialog that shows a message with a single confirm button, built from the my_dialog
 * layout and the Dialog style. The views are looked up once in the constructor. Tapping either
 * button dismisses the dialog.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.CrossModal.Droid
{
    /// <summary>
    /// Touches outside the dialog do not close it, because SetCanceledOnTouchOutside(false) is set
    /// in the constructor.
    /// </summary>
    class CustomDialog : Android.App.Dialog, View.IOnClickListener, ICustomDialog
    {
        private TextView contentTxt;
        private TextView titleTxt;
        private TextView submitTxt;
        private TextView cancelTxt;
        /// <summary>
        /// Always true when InitView runs, so the negative button and its divider are hidden every
        /// time.
        /// </summary>
        private bool IsSingleButton = true;

        public CustomDialog() : base(Xamarin.Forms.Forms.Context, Resource.Style.Dialog)
        {
            this.SetContentView(Resource.Layout.my_dialog);
            this.SetCanceledOnTouchOutside(false);
            this.InitView();
        }

        public void ShowDialog(string content)
        {
            // A call made while the dialog is already visible does nothing, and the text on screen
            // is not replaced.
            if (this.IsShowing)
            {
                return;
            }

            this.contentTxt.Text = content;
            this.Show();
        }

        private void InitView()
        {
            this.contentTxt = this.FindViewById(Resource.Id.message) as TextView;
            this.titleTxt = this.FindViewById(Resource.Id.title) as TextView;
            this.submitTxt = this.FindViewById(Resource.Id.positive) as TextView;
            this.submitTxt.SetOnClickListener(this);
            this.cancelTxt = this.FindViewById(Resource.Id.negative) as TextView;
            this.cancelTxt.SetOnClickListener(this);
            if (IsSingleButton)
            {
                this.cancelTxt.Visibility = ViewStates.Gone;
                this.FindViewById(Resource.Id.btnDivLine).Visibility = ViewStates.Gone;
            }
           
        }

        /// <summary>
        /// Both buttons share this listener, and neither one returns a result; each simply closes
        /// the dialog.
        /// </summary>
        public void OnClick(View v)
        {
            this.Dismiss();
        }
        
    }
}
