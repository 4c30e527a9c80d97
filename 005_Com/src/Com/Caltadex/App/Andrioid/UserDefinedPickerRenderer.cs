/*
 * Android renderer for the custom picker. When the native control is created, it applies the
 * element's text size in scaled pixels, optionally strips padding, aligns the text to the end and
 * centres it vertically, and removes the native background. Each change of IsEnabled replaces the
 * title with either an empty string or a fixed prompt. Every window focus change calls
 * UtilsForViewModelsBase.Logout before the base handler runs.
 */
using System.ComponentModel;
using Android.Content;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.Andrioid
{
    public class UserDefinedPickerRenderer : PickerRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            UserDefinedPicker userDefinedPicker = (UserDefinedPicker)e.NewElement;
            if (Control != null && userDefinedPicker != null)
            {
                if (!string.IsNullOrEmpty(userDefinedPicker.TextSize.ToString()))
                {
                    if (!userDefinedPicker.IsPadding)
                    {
                        // Padding is zeroed only when IsPadding is false; otherwise the control
                        // keeps its native default padding.
                        Control.SetPaddingRelative(0, 0, 0, 0);
                    }

                    // Sp units follow the user's font-size setting, so a TextSize of 14 is drawn
                    // larger when the system font is enlarged.
                    Control.SetTextSize(Android.Util.ComplexUnitType.Sp, userDefinedPicker.TextSize);
                }
                Control.Gravity = Android.Views.GravityFlags.End | Android.Views.GravityFlags.CenterVertical;

                /*隐藏控件下划线*/
                Control.SetBackground(null);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            UserDefinedPicker userDefinedPicker = (UserDefinedPicker)sender;
            if (userDefinedPicker != null)
            {
                if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                {
                    if (!userDefinedPicker.IsEnabled)
                    {
                        // The title is overwritten in both directions, so any title set on the
                        // element elsewhere is lost whenever IsEnabled changes.
                        userDefinedPicker.Title = string.Empty;
                    }
                    else
                    {
                        userDefinedPicker.Title = "请选择";
                    }
                }
            }
        }

        public override void OnWindowFocusChanged(bool hasWindowFocus)
        {
            // Runs on every window focus change, both when focus is gained and when it is lost.
            UtilsForViewModelsBase.Logout();
            base.OnWindowFocusChanged(hasWindowFocus);
        }
    }
}
