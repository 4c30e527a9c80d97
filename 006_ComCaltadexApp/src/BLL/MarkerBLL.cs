/*
 * Keeps one shared instance that reads a project's maintenance points from the procedure database,
 * turns a server JSON payload into MarkerInfo objects, and replaces a project's stored points by
 * deleting them and then inserting a new list.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
namespace Com.Caltadex.App.BLL
{
    public class MarkerBLL: IMarkerBLL
    {
        #region singletion
        /// <summary>
        /// Created when the class is first used; the private constructor stops other code from
        /// making more instances, so GetInstance returns this object.
        /// </summary>
        static MarkerBLL Instance = new MarkerBLL();
        private MarkerBLL()
        {

        }
        public static MarkerBLL GetInstance()
        {
            if (MarkerBLL.Instance != null)
                return MarkerBLL.Instance;
            else
                return new MarkerBLL();
        }
        #endregion
        #region
        /// <summary>
        /// 得到当前设备的维护点集合
        /// </summary>
        /// <param name="projectId"></param>
        /// <returns></returns>
        public List<MarkerInfo> GetMarkerInfoListByProjectId(string projectId)
        {
            return MarkerDao.Instance(Constant.DbEnum.ProcedureDb).GetEntityByProjectId(projectId);
        }
        /// <summary>
        /// 得到从后台获取的维护点集合
        /// </summary>
        /// <param name="markerData"></param>
        /// <returns></returns>
        public List<MarkerInfo> InitMarkerInfoList(JToken markerData)
        {
            List<MarkerInfo> markerInfoList = new List<MarkerInfo>();
            // The payload must hold a "markerInfos" array, and each element becomes one MarkerInfo
            // in the same order. If a listed field is absent, its indexer yields null and ToString
            // throws; double.Parse throws on non-numeric coordinates. Either case fails the whole
            // list.
            foreach (var markerItem in markerData["markerInfos"])
            {
                MarkerInfo markerInfo = new MarkerInfo();
                markerInfo.Id = markerItem["ID"].ToString();
                markerInfo.ProjectId = markerItem["PROJECT_ID"].ToString();
                markerInfo.Longitude = double.Parse(markerItem["LONGITUDE_BD09"].ToString());
                markerInfo.Latitude = double.Parse(markerItem["LATITUDE_BD09"].ToString());
                markerInfo.MarkerName = markerItem["NAME"].ToString();
                markerInfo.MarkerRemark = markerItem["REMARKS"].ToString();
                markerInfo.GetTime = markerItem["CREATE_TIME"].ToString();
                markerInfo.SynchronTime = markerItem["UPDATE_TIME"].ToString();
                markerInfoList.Add(markerInfo);
            }
            return markerInfoList;
        }
        /// <summary>
        /// 先删除当前设备下的维护点集合，在存储新的维护点
        /// </summary>
        /// <param name="projctId"></param>
        /// <param name="markerInfos"></param>
        public void FirstDeleteByProjectIdAndInsertMarkerList(string projctId, List<MarkerInfo> markerInfos)
        {
            // Rows are deleted first by matching the ProjectId column. The list is then inserted
            // as given, without checking that each item carries the same project id.
            MarkerDao.Instance().DeleteByColumn("ProjectId", projctId);
            MarkerDao.Instance().InsertAll(markerInfos);
        }
        #endregion
    }
}
