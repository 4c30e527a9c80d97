/*
 * Android renderer for the custom entry control. When a native control is created for a
 * UserDefinedEntry, it clears that control's background. When the element becomes disabled, it
 * empties the placeholder. Every focus search first calls UtilsForViewModelsBase.Logout and then
 * lets the base renderer choose the next view.
 */
using System.ComponentModel;
using Android.Content;
using Android.Runtime;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


namespace Com.Caltadex.App.Andrioid
{
    public class UserDefinedEntryRenderer : EntryRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // A direct cast throws if the new element is some other Entry type. It yields null
            // when the element is being detached, and the check below skips that case.
            UserDefinedEntry userDefinedEntry = (UserDefinedEntry)e.NewElement;
            /*隐藏控件下划线*/
            if (Control != null && userDefinedEntry != null)
            {
                Control.SetBackground(null);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            UserDefinedEntry userDefinedEntry = (UserDefinedEntry)sender;
            
            if (userDefinedEntry != null)
            {
                if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                {
                    // Only disabling is handled: re-enabling the entry does not bring back the
                    // placeholder text that was cleared here.
                    if (!userDefinedEntry.IsEnabled)
                    {
                        userDefinedEntry.Placeholder = string.Empty;
                    }
                }
            }
        }

        public override Android.Views.View FocusSearch(Android.Views.View focused, [GeneratedEnum] Android.Views.FocusSearchDirection direction)
        {
            // Runs on each focus search, before the base renderer decides where focus goes next.
            UtilsForViewModelsBase.Logout();

            return base.FocusSearch(focused, direction);
        }
    }
}
