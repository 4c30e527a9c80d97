/*
 * Connects the Xamarin.Forms UserDefinedCanvas to a native CanvasForDroid. The element's line
 * colour, pen width and picture URL are copied onto the control when an element is attached and
 * again whenever those bindable properties change. The element also receives a SavePicDroid
 * wrapping the same control through its IService property.
 */
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils.Droid;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.Andrioid
{
    public class UserDefinedCanvasRender : ViewRenderer<UserDefinedCanvas, CanvasForDroid>
    {
        protected override void OnElementChanged(ElementChangedEventArgs<UserDefinedCanvas> e)
        {
            base.OnElementChanged(e);
            if (Control == null)
            {
                // The Android Context is used to create the native drawing control once.
                SetNativeControl(new CanvasForDroid(Context));
            }
            if (e.NewElement != null)
            {
                Control.CurrentLineColor = e.NewElement.CurrentLineColor.ToAndroid();
                Control.PenWidth = e.NewElement.PenWidth;
                Control.UrlPic = e.NewElement.UrlPic;
                // Giving the Forms element a SavePicDroid built on this control lets shared code
                // work on the native canvas through IService.
                e.NewElement.IService = new SavePicDroid(Control);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            // Each bindable property is matched by name, and only the matching native property is
            // refreshed.
            if (e.PropertyName == UserDefinedCanvas.CurrentLineColorProperty.PropertyName)
            {
                UpdateControl();
            }
            if (e.PropertyName == UserDefinedCanvas.PenWidthProperty.PropertyName)
            {
                UpdatePenWidthControl();
            }
            if (e.PropertyName == UserDefinedCanvas.UrlPicProperty.PropertyName)
            {
                UpdateUrlPicControl();
            }
        }

        private void UpdateControl()
        {
            Control.CurrentLineColor = Element.CurrentLineColor.ToAndroid();
        }

        private void UpdatePenWidthControl()
        {
            Control.PenWidth = Element.PenWidth;
        }

        private void UpdateUrlPicControl()
        {
            Control.UrlPic = Element.UrlPic;
            // Only a picture URL change asks the control to refresh its view; colour and width
            // changes are just stored on the control.
            Control.UpdateView();
        }
    }
}
