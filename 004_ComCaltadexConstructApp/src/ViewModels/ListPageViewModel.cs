using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A paged list page's rows as the server gives them (teams, team members, punches, temporary staff, rural
    /// violations): the first page takes the place of the rows shown, the next ones are added to them.
    /// </summary>
    public abstract class ListPageViewModel<T> : BaseProjectViewModel
    {
        public ListPageModel<T> pageModel { get; } = new ListPageModel<T>();

        public int pageIndex { get; set; } = 1;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        /// <summary>
        /// A new search: the first page again, in place of the rows shown.
        /// </summary>
        public void OnFilterChanged()
        {
            pageIndex = 1;
            Load();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            Load();
        }

        /// <summary>
        /// Sends the list's request for the page pageIndex, with the reply to call.
        /// </summary>
        protected abstract void Ask(Action<JObject, Exception> reply);

        /// <summary>
        /// Readies a row of the answer before it is shown.
        /// </summary>
        protected virtual void Show(T row)
        {
        }

        /// <summary>
        /// Fetches the page that pageIndex names; the first page takes the place of the rows shown.
        /// </summary>
        protected void Load()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            Ask((responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                if (pageIndex == 1)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    T row = item.ToObject<T>();
                    Show(row);
                    pageModel.details.Add(row);
                }
            });
        }
    }
}
