using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 搜索业务处理相关接口
    /// </summary>
    public interface ISearchBLL
    {

        /// <summary>
        /// 清除所有的缓存数据
        /// </summary>
        void ClearData();

        /// <summary>
        /// 根据搜索的页面类型查询数据
        /// </summary>
        /// <param name="searchPage">页面类型</param>
        /// <returns></returns>
        List<SearchModel> GetSearchModelsBySearchPage(string searchPage);


        /// <summary>
        /// 根据页面类型删除页面搜索记录
        /// </summary>
        /// <param name="searchPage">页面类型</param>
        /// <returns></returns>
        bool DeleteSearchBySearchPage(string searchPage);


        /// <summary>
        /// 增加搜索记录，并记录文题为TOP *，该内容始终是最新择录的*个数据
        /// 增加之前检查是否当前数据中是否存在相同数据，存在则删除多余数据
        /// </summary>
        /// <param name="searchPage"></param>
        /// <param name="searchText"></param>
        /// <param name="lstModels"></param>
        /// <returns></returns>
        bool AddSearchModel(string searchPage, string searchText, ObservableCollection<SearchModel> lstModels);


    }
}
