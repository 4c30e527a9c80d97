/*
 * Base for material search view models that keeps a search history list bound to the view.
 * InitHistoryList loads the saved entries for a fixed page key and appends a trailing marker row.
 * The clear command asks for confirmation, deletes the stored entries under the same key and
 * empties the list.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// BaseSearchMaterialViewModel
    /// </summary>
    public abstract class BaseSearchMaterialViewModel : BaseNotifyViewModel
    {
        /// <summary>
        /// Logger
        /// </summary>
        private static readonly ILogger _logger = LoggerFactory.GetLogger(typeof(BaseSearchMaterialViewModel));

        /// <summary>
        /// 搜索BLL
        /// </summary>
        protected readonly ISearchBLL _searchBll = SearchBLL.GetInstance();

        /// <summary>
        /// 搜索历史
        /// </summary>
        private ObservableCollection<SearchModel> _searchHistory = new ObservableCollection<SearchModel>();

        /// <summary>
        /// 搜索历史
        /// </summary>
        public ObservableCollection<SearchModel> SearchHistory
        {
            get { return _searchHistory; }
            set
            {
                // Notifies only when a different collection is assigned; items added to the
                // current collection go through the collection's own change events.
                if (_searchHistory != value)
                {
                    _searchHistory = value;
                    OnPropertyChanged("SearchHistory");
                }
            }
        }

        /// <summary>
        /// init searchList
        /// </summary>
        protected void InitHistoryList()
        {
            // The page key is a fixed string, the same one LastDeleteHandle deletes under, so
            // every subclass reads one shared history.
            List<SearchModel> list = _searchBll.GetSearchModelsBySearchPage("AddMaterialViewModel");
            SearchHistory = new ObservableCollection<SearchModel>(list);
            // The IsLast marker is added only after real entries, so an empty history shows no
            // marker row.
            if (SearchHistory.Count > 0)
            {
                var lastModel = new SearchModel();
                lastModel.IsLast = true;
                SearchHistory.Add(lastModel);
            }
        }
        /// <summary>
        /// 清除全部历史
        /// </summary>
        public SafeCommand LastDeleteCommand
        {
            // A new SafeCommand is built on each read.
            get { return new SafeCommand(obj => LastDeleteHandle(obj), true); }
        }

        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private async void LastDeleteHandle(object param)
        {
            try
            {
                // Cancelling the prompt leaves both the stored history and the shown history
                // untouched.
                if (!await Application.Current.MainPage.DisplayAlert("提示", "是否清空历史记录", "确定", "取消"))
                {
                    return;
                }
                _searchBll.DeleteSearchBySearchPage("AddMaterialViewModel");
                //通知UI更新
                SearchHistory = new ObservableCollection<SearchModel>();
            }
            catch (Exception ex)
            {
                // Failures, including one in the delete, are only logged; the shown list then
                // stays as it was.
                string errorDetail = "method:LastDeleteHandle, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(errorDetail, ex));
            }
        }

    }
}
