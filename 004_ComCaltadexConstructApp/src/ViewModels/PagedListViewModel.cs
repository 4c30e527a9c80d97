using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A list the server gives ten a page, searched by FilterText: the first page replaces Details, the others
    /// add to it, and HasMore tells whether a full page came back.
    /// </summary>
    public abstract class PagedListViewModel<T> : BaseProjectViewModel
    {
        protected int pageIndex = 1;
        private bool hasMore;

        public ObservableCollection<T> Details { get; } = new ObservableCollection<T>();

        public bool HasMore
        {
            get { return hasMore; }
            set { hasMore = value; OnPropertyChanged("HasMore"); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SearchCommand => new SafeCommand(para => { pageIndex = 1; RequestData(); });

        public SafeCommand MoreCommand => new SafeCommand(para => { pageIndex++; RequestData(); }, true);

        /// <summary>
        /// Sends the list's request for the page pageIndex, searched by FilterText, with the reply to call.
        /// </summary>
        protected abstract void Ask(Action<JObject, Exception> reply);

        /// <summary>
        /// Readies a row of the answer before it is shown.
        /// </summary>
        protected virtual void Show(T row)
        {
        }

        /// <summary>
        /// Asks for the page pageIndex; the first page replaces the list, the others add to it.
        /// </summary>
        public void RequestData()
        {
            int asked = pageIndex;
            Ask((responseData, ex) =>
            {
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex), false));
                    return;
                }
                var rows = responseData["data"].ToObject<T[]>();
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (asked == 1)
                    {
                        Details.Clear();
                    }
                    foreach (var row in rows)
                    {
                        Show(row);
                        Details.Add(row);
                    }
                    HasMore = rows.Length == 10;
                });
            });
        }
    }
}
