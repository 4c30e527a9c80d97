using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Com.Caltadex.App.Models;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Base of the view models: change notification, navigation and the shared helpers.
    /// </summary>
    public class BaseViewModels : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public Task Push(Page page, bool animated = true)
        {
            return NavigationUtils.Push(page, animated);
        }

        public Task Push(Page page, Page replacedPage)
        {
            return NavigationUtils.Push(page, replacedPage);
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

        /// <summary>
        /// The back button of a page: leaves it.
        /// </summary>
        public void FinishHandle(object param)
        {
            Pop();
        }

        /// <summary>
        /// A tapped phone number: dials it.
        /// </summary>
        public void Tapping_Handle(object param)
        {
            if (param != null)
            {
                Device.OpenUri(new Uri("tel:" + param));
            }
        }

        public string GetFriendlyTips(Exception ex)
        {
            return UtilsForViewModelsBase.GetFriendlyTips(ex);
        }

        public static UserDeviceInfo GetUserDeviceInfo()
        {
            return UtilsForViewModelsBase.GetUserDeviceInfo();
        }

        public bool ContainsEmoji(string source)
        {
            return UtilsForViewModelsBase.ContainsEmoji(source);
        }
    }
}
