using System;
using System.Threading.Tasks;
using Com.Caltadex.App.ViewModels.EventSource;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Base of every page on the app's navigation stack. App calls OnAfterPushEventHander and
    /// SendPushed after the page is pushed, OnAfterPopEventHander and SendPoped after it is popped.
    /// </summary>
    public class BaseContentPage : ContentPage
    {
        public MyEventHandler OnAfterPushEventHander;

        public MyEventHandler OnAfterPopEventHander;

        public event EventHandler Pushed;

        public event EventHandler Poped;

        public BaseContentPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
        }

        public void SendPushed()
        {
            Pushed?.Invoke(this, EventArgs.Empty);
        }

        public void SendPoped()
        {
            Poped?.Invoke(this, EventArgs.Empty);
        }

        public Task Push(Page page, bool animated = true)
        {
            return NavigationUtils.Push(page, animated);
        }

        public Task Pop(bool animated = true)
        {
            return NavigationUtils.Pop(animated);
        }

        public void PopToPage(Page page)
        {
            NavigationUtils.PopToPage(page);
        }

        public Task PopToRoot(Page page)
        {
            return NavigationUtils.PopToRoot(page);
        }
    }
}
