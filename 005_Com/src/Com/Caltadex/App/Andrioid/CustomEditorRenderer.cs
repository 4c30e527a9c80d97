/*
 * Android renderer for the custom editor that scrolls its native control back to the top when the
 * editor's ScrollToFirstLine property changes. The scroll is posted to the control's message queue
 * instead of being run right away.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Com.Caltadex.App.UIControlViews;
using Java.Util;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.Andrioid
{
    public class CustomEditorRenderer :EditorRenderer
    {
        private void PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only this one bindable property triggers a reaction. Every other property change is
            // ignored here.
            if (e.PropertyName == CustomEditor.ScrollToFirstLineProperty.PropertyName)
            {
                this.ScrollToFirstLine();
            }
        }
        
        //滚动光标到第一行。
        public void ScrollToFirstLine()
        {
            // Post queues the scroll behind work already waiting on the view's looper, such as a
            // relayout after new text. The scroll therefore applies to the updated content.
            base.Control.Post(()=> {
                base.Control.ScrollTo(0, 0);
            });
        }
    }
}
