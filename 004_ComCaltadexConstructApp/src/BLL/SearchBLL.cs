/*
 * Keeps per-page search history, storing each entry through the search DAO and mirroring additions
 * in the caller's observable list. The list keeps one closing entry with IsLast set at its end,
 * and new entries are placed before it. One shared instance is created on first request and
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class SearchBLL : ISearchBLL
    {
        private static SearchBLL _instance;

        private readonly SearchModelDao searchDao = SearchModelDao.GetInstance();

        private SearchBLL()
        {
        }

        public static SearchBLL GetInstance()
        {
            if (_instance == null)
            {
                _instance = new SearchBLL();
            }
            return _instance;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearData()
        { 
            searchDao.ClearData();
        }

        /// <summary>
        /// 读取指定页面的查询记录
        /// </summary>
        public List<SearchModel> GetSearchModelsBySearchPage(string searchPage)
        { 
            return SearchModelDao.GetInstance().GetSearchModelsBySearchPage(searchPage);
        }
        /// <summary>
        /// 删除根据查询页面的SearchPage删除该查询项下的所有内容
        /// </summary>
        public bool DeleteSearchBySearchPage(string searchPage)
        {
            return searchDao.DeleteSearchBySearchPage(searchPage);
        }

        public bool AddSearchModel(string searchPage,string searchText,ObservableCollection<SearchModel> lstModels)
        { 
            try
            {
                // Duplicates are checked only against the displayed list, by exact case-sensitive
                // text (the closing entry has none).
                if (lstModels.Any(t => searchText.Equals(t.Text)))
                {
                    return false;
                }
                SearchModel searchModel = new SearchModel();
                // The "N" format gives 32 hex digits with no hyphens.
                searchModel.Id = Guid.NewGuid().ToString("N");
                searchModel.Text = searchText;
                searchModel.SearchPage = searchPage;
                // Local time to the second; this zero-padded format sorts correctly as plain text.
                searchModel.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // The entry is stored before the list changes, so a storage failure leaves the
                // list as it was.
                searchDao.InsertOrReplace(searchModel, false);
                // An empty list gets the entry plus the closing entry (count 2). Otherwise,
                // inserting at Count - 1 keeps the closing entry last: [A, close] becomes [A, B,
                // close].
                if (lstModels.Count == 0)
                {
                    lstModels.Add(searchModel);
                    SearchModel closeModel = new SearchModel();
                    closeModel.IsLast = true;
                    lstModels.Add(closeModel);
                }
                else
                {
                    lstModels.Insert(lstModels.Count - 1, searchModel);
                }
            }
            catch (Exception)
            {
                // A failure reports false, the same as a duplicate, even if the entry was already
                // stored.
                return false;
            }
            return true;
        }
    }
}
