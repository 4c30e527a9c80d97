/*
 * Requests forecast data for a set of projects and writes the results back into local zone records
 * through the project business layer. GetForcast sends the request and checks the status. On
 * success it hands the data array to UpDateZoneForcast, which sorts each returned project into
 * three groups: deleted ones with their state, ones with forecast details, and requested ids the
 * server did not return. UpdateZoneList then writes the state values and forecast fields in
 * batches. The callback is called once with a null or non-null exception, except when the data
 * array is missing.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.App.HttpClients
{
    public class ForcastHttp : BaseHttp
    {
        private static ForcastHttp instance = new ForcastHttp();

        private ForcastHttp()
        {

        }

        public static ForcastHttp GetInstance()
        {
            return instance;
        }
        /// <summary>
        /// Project business layer used to look up survey records and save zone state and forecast
        /// fields.
        /// </summary>
        readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        public async void GetForcast(ProjectRequestModel model, List<string> DelProjectIds, ForcastRequestDelegate forcastRequestDelegate)
        {
            // The whole request is wrapped in try so that any exception, including one thrown
            // while updating local records, reaches the callback instead of escaping the async
            // void method.
            try
            {
                #region send request

                if (model == null)
                {
                    return;
                }
                bool isShowLoading = false;
                await SendRequestAndGetResponse(HttpConstant.FORCAST, model, false, isShowLoading);

                #endregion

                #region request or response is err
                if (ex == null)
                {
                    string errMsg = string.Empty;
                    JObject jResponseData = CheckResponseData(result, out errMsg);
                    if (jResponseData == null)
                    {
                        ex = new Exception(errMsg);
                    }
                    else if (jResponseData["status"].ToString() == "10200")
                    {
                        var ForcastData = jResponseData["data"];
                        if (ForcastData == null)
                        {
                            // A success response with no data returns here without calling the
                            // callback.
                            return;
                        }
                        // UpDateZoneForcast reassigns its own parameter with FindAll, which builds
                        // new lists. model.ProjectIds itself is not changed.
                        var diffProjectId = model.ProjectIds;
                        UpDateZoneForcast(ForcastData, diffProjectId, DelProjectIds);
                    }
                    else if (jResponseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(jResponseData["message"].ToString());
                    }
                }
                forcastRequestDelegate.Invoke(ex);
                #endregion
            }
            catch (Exception ex)
            {
                forcastRequestDelegate?.Invoke(ex);
            }

        }
        /// <summary>
        /// Sets the STATE cell of each zone's survey form. An id with a recorded state gets that
        /// value, and every other id gets "8". All changes are saved in one UpdateZoneInfo call.
        /// The STATE key is matched case-insensitively through ToUpper.
        /// </summary>
        private void UpdateZoneState(List<string>projectIds,Dictionary<string,string> delProjectId)
        {
            List<CellModelInfoForZone> updateForcastList = new List<CellModelInfoForZone>();
            List<CellModelInfoForZone> allSurveyInfo = _projectBll.GetAllSurveyInfoListByIds(projectIds);
            foreach (var id in projectIds)
            {
                CellModelInfoForZone model = new CellModelInfoForZone();
                string surveyId = _projectBll.GetSingleSurveyInfoByZoneId(id)?.Id;
                model = allSurveyInfo.Find(x => x.MainId == surveyId && x.Key.ToUpper() == "STATE");
                model.FormValue = delProjectId.ContainsKey(id) ? delProjectId[id] : "8";
                updateForcastList.Add(model);
            }
            _projectBll.UpdateZoneInfo(updateForcastList);
        }
        public void UpdateZoneList(List<string>diffProjectId, Dictionary<string, string> delProjectId, List<CellModelInfoForZone> formInfo)
        {
            // State updates run only when there are deleted or unreturned ids. Deleted ids come
            // first in the key list, followed by the unreturned ones.
            if (delProjectId.Count > 0 || diffProjectId.Count > 0)
            {
                List<string> keys = new List<string>();
                keys.AddRange(delProjectId.Keys);
                keys.AddRange(diffProjectId);
                UpdateZoneState(keys,delProjectId);
            }
            // Forecast time and info cells are saved separately from the state cells.
            if (formInfo.Count > 0)
            {
                _projectBll.UpdateZoneInfoForcast(formInfo);
            }
        }
        public void UpDateZoneForcast(JToken ForcastData, List<string> diffProjectId, List<string> DelProjectIds)
        {
            Dictionary<string, string> delProjectId = new Dictionary<string, string>();
            List<CellModelInfoForZone> formInfo = new List<CellModelInfoForZone>();
            // Example: requested ids are [A,B,C], the response holds A and B, DelProjectIds is
            // [B], and B's STATE is "5". Then diffProjectId ends as [C] and delProjectId as
            // {B:"6"}. UpdateZoneState sets B to "6" and C to "8".
            foreach (var jToken in ForcastData)
            {
                List<CellModelInfoForZone> questionInfo = jToken["form"].ToObject<List<CellModelInfoForZone>>();
                var State = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(questionInfo, "STATE", "Key", "FormValue");
                var proId = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(questionInfo, "ID", "Key", "FormValue");
                // Each returned id is removed, so after the loop only requested ids missing from
                // the response remain.
                diffProjectId = diffProjectId.FindAll(x => x != proId);
                if (DelProjectIds.Contains(proId))
                {
                    // A deleted project reported with state "5" is stored as "6". Any other state
                    // is kept as returned.
                    if (State == "5")
                    {
                        State = "6";
                    }
                    delProjectId.Add(proId, State);
                }
                // Forecast cells are collected only when FORCAST_INFO has a value. Both the time
                // and info cells get MainId set to the project id so they attach to that project's
                // record.
                if (!string.IsNullOrEmpty(DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(questionInfo, "FORCAST_INFO", "Key", "FormValue")))
                {
                    var proName =DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForZone>(questionInfo,"NAME","Key","FormValue");
                    var forcastTime = DynamicModelUtils.GetDynamicModelByProperty<CellModelInfoForZone>(questionInfo, "FORCAST_TIME", "Key");
                    forcastTime.MainId = proId;
                    formInfo.Add(forcastTime);
                    var forcastInfo = DynamicModelUtils.GetDynamicModelByProperty<CellModelInfoForZone>(questionInfo, "FORCAST_INFO", "Key");
                    forcastInfo.MainId = proId;
                    formInfo.Add(forcastInfo);
                }
            }
            UpdateZoneList(diffProjectId, delProjectId, formInfo);
        }
    }
}
