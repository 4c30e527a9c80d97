using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Sends a material page's custom schemes to the server as they are saved (SAVESCHEME) and
    /// their deletions (DELETESCHEME). What is sent is marked uploaded; what fails stays pending
    /// for the next submit or map sync.
    /// </summary>
    public class SchemeService
    {
        private static readonly SchemeService instance = new SchemeService();

        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();

        public static SchemeService GetInstance()
        {
            return instance;
        }

        public void SubmitSchemeInfo(List<SchemeInfo> schemeInfos, string cityGroupId)
        {
            var request = new CusSchemeData
            {
                data = _schemeInfoBll.ConvertUploadMaterials(schemeInfos, cityGroupId),
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            HandleHttp.GetInstance().BaseHandle(request, HttpConstantForConstruct.SAVESCHEME, (ex, data) =>
            {
                if (ex == null)
                {
                    _schemeInfoBll.UpdateSchemeState(schemeInfos.ConvertAll(s => s.Id));
                }
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Deletes the schemes on the server; once it took them, their pending deletion records go.
        /// </summary>
        public Task DeleteSchemeInfo(List<string> schemeIds)
        {
            var done = new TaskCompletionSource<bool>();
            var request = new DeleteSchemeRequestModel
            {
                schemIds = schemeIds,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            HandleHttp.GetInstance().BaseHandle(request, HttpConstantForConstruct.DELETESCHEME, (ex, data) =>
            {
                if (ex == null)
                {
                    _schemeInfoBll.DeleteSchemeRecord(DeleteSchemeInfoDal.GetInstance().GetAll().Where(d => schemeIds.Contains(d.SchemeId)).Select(d => d.Id).ToList());
                }
                done.SetResult(ex == null);
                return Task.CompletedTask;
            });
            return done.Task;
        }
    }
}
