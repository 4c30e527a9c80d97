/*
 * Android editor renderer that removes the native text field's background drawable and calls
 * UtilsForViewModelsBase.Logout on every focus search before the default search runs.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Caltadex.App.ViewModels;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace Com.Caltadex.App.Andrioid
{
    public class UserDefinedEditorRender : EditorRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            var parent = e.NewElement;
            if (Control != null && parent != null)
            {
                // Passing null removes the native background drawable.
                Control.SetBackground(null);
            }
        }

        public override View FocusSearch(View focused, [GeneratedEnum] FocusSearchDirection direction)
        {
            // This call runs on every focus search, before base.FocusSearch picks the next view.
            UtilsForViewModelsBase.Logout();
            return base.FocusSearch(focused, direction);
        }
    }
}
