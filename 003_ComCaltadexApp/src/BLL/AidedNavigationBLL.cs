using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The aided-navigation points of a survey: read by the survey, upserted, deleted by id.
    /// </summary>
    public class AidedNavigationBLL : IAidedNavigationBLL
    {
        private static readonly AidedNavigationBLL Instance = new AidedNavigationBLL();

        private AidedNavigationBLL()
        {
        }

        public static AidedNavigationBLL GetInstance()
        {
            return Instance;
        }

        public List<NavigationPointInfo> GetAidedNavigationInfoListByRelationId(string relationId)
        {
            return NavigationPointInfoDao.Instance().GetByRelationId(relationId);
        }

        public void DelectDatasByMainId(List<string> id)
        {
            NavigationPointInfoDao.Instance().DeleteByIds(id);
        }

        public void InsertAndUpdateNavigationPoints(List<NavigationPointInfo> navigationPointInfos)
        {
            NavigationPointInfoDao.Instance().InsertOrReplace(navigationPointInfos);
        }
    }
}
