/*
 * Maps project list rows between ProjectInLogInfoDao and ProjectListDetail, offering a full read,
 * a batch save, a delete by Id and a lookup of one project's GetProTime. The stored FdItemName is
 * ProName on the detail side.
 */
using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ProjectInLogBLL : IProjectInLogBLL
    {
        private static readonly ProjectInLogBLL _instance = new ProjectInLogBLL();

        public static ProjectInLogBLL GetInstance()
        {
            return _instance ?? new ProjectInLogBLL();
        }

        /// <summary>
        /// 获取工程列表数据
        /// </summary>
        /// <returns></returns>
        public List<ProjectListDetail> GetProjectDataList()
        {
            // GetProTime is not copied into the list details, so callers that need it use
            // GetCreatTimeFromId.
            List<ProjectInLogInfo> list = ProjectInLogInfoDao.Instance().GetProjectList();
            List<ProjectListDetail> details = new List<ProjectListDetail>();
            foreach (ProjectInLogInfo projectInLogInfo in list)
            {
                ProjectListDetail detail = new ProjectListDetail();
                detail.Id = projectInLogInfo.Id;
                detail.ProName = projectInLogInfo.FdItemName;
                detail.ProYear = projectInLogInfo.ProYear;
                detail.ProBatch = projectInLogInfo.ProBatch;
                detail.ProMunicipalCompany = projectInLogInfo.ProMunicipalCompany;
                detail.JlName = projectInLogInfo.JlName;
                details.Add(detail);
            }
            return details;

        }

        //删除工程列表的数据
        public void DelectDatasByIds(List<string> ids)
        {
            ProjectInLogInfoDao.Instance().DeleteByColumnValues("Id", ids);
        }

        /// <summary>
        /// 保存项目列表
        /// </summary>
        /// <param name="details"></param>
        public void SaveProjectDatas(List<ProjectListDetail> details)
        {
            // All projects are gathered first and passed to InsertOrReplace in one call. This
            // includes GetProTime, which the list read leaves out.
            List<ProjectInLogInfo> list = new List<ProjectInLogInfo>();
            foreach (ProjectListDetail detail in details)
            {
                ProjectInLogInfo projectInLogInfo = new ProjectInLogInfo();
                projectInLogInfo.Id = detail.Id;
                projectInLogInfo.FdItemName = detail.ProName;
                projectInLogInfo.GetProTime = detail.GetProTime;
                projectInLogInfo.ProYear = detail.ProYear;
                projectInLogInfo.ProBatch = detail.ProBatch;
                projectInLogInfo.ProMunicipalCompany = detail.ProMunicipalCompany;
                projectInLogInfo.JlName = detail.JlName;
                list.Add(projectInLogInfo);
            }
            ProjectInLogInfoDao.Instance().InsertOrReplace(list);
        }

        /// <summary>
        /// 通过id查询项目最新一次拉取的时间
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetCreatTimeFromId(string id)
        {
            // The ?. guards only a null first element. If the DAO returns no rows, [0] throws
            // before the ?. is reached.
            return ProjectInLogInfoDao.Instance().GetCreatTimeFromId(id)[0]?.GetProTime;
        }
    }
}
