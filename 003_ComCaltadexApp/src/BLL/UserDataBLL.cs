/*
 * Keeps the signed-in user's details on the device and asks the server for forecasts on that
 * user's projects. SaveEntity and RestorEntity serialise to and from a path built from
 * DataApp.userId, and restoring also copies the user's Range into AppVersionConfig.RANGE.
 * GetFocastInfo collects every zone's project id and the stored token, and puts projects whose
 * survey state is "8" into a second list. It hands both to the forecast client, with a callback
 * that clears the stored login when the error asks for a new one.
 */
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.HttpClients;
using System.Collections.Generic;
using System;

namespace Com.Caltadex.App.BLL
{
    public class UserDataBLL: IUserDataBLL
    {
        /// <summary>
        /// 静态变量，作用是暂存本类的单一实例
        /// </summary>
        private static readonly UserDataBLL instance = new UserDataBLL();

        /// <summary>
        /// 构造方法，创建对象时调用<br/>
        /// 作用是封闭构造方法，使该类不可被new, 避免不可控制的对象实例化，实现单例模式的核心代码
       /// </summary>
        private UserDataBLL()
        {

        }

        public static UserDataBLL GetInstance()
        {
            if (instance != null)
            {
                return instance;
            }
            else
            {
                return new UserDataBLL();
            }
        }

        public void SaveEntity(UserDetails entity)
        {
            var savePath = DeviceEnvironmentProxy.GetInstance().GetAppUserDetailsPath(DataApp.userId);
            SerializeUserDataUtilsProxy.GetInstance().Serialize(entity, savePath);
        }



        public UserDetails RestorEntity()
        {
            var savePath = DeviceEnvironmentProxy.GetInstance().GetAppUserDetailsPath(DataApp.userId);
            UserDetails userDetails = SerializeUserDataUtilsProxy.GetInstance().Deserialize(savePath);
            // When nothing is restored, the null-conditional sets RANGE to null instead of
            // throwing.
            AppVersionConfig.RANGE = userDetails?.Range;
            return userDetails;
        }
        public void GetFocastInfo() {
           
            var zoneInfoList = ProjectBLL.GetInstance().GetALLZoneInfo(DbEnum.Search);
            var projectRequestModel = new ProjectRequestModel();
            projectRequestModel.ProjectIds = new List<string>();
            projectRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            List<string> toDoXList = new List<string>();
            foreach (var item in zoneInfoList)
            {
                projectRequestModel.ProjectIds.Add(item.ProjectId);
                // Every project goes into the request, but only those with state "8" also go into
                // the second list that is passed alongside it.
                if (item.SurveyStateValue == "8")
                {
                    toDoXList.Add(item.ProjectId);
                }
            }
            // ForcastRequestDelegate receives any error from this request.
            ForcastHttp.GetInstance().GetForcast(projectRequestModel, toDoXList, ForcastRequestDelegate);
        }
        void ForcastRequestDelegate(Exception ex) {
            // Matches the server message text "重新登录" (log in again). Removing Token and Userid
            // clears the stored login, so later requests have no token until the user signs in
            // again.
            if (ex != null && ex.Message.Contains("重新登录"))
            {
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
            }
        }
    }
}
