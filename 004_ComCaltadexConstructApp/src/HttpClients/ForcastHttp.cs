/*
 * Fetches forecast warning data for a set of projects and mirrors it into the local store through
 * ProjectBLL. Forms returned by the server are inserted as zone rows. Each requested project whose
 * id does not appear in the response has its STATE cell set to "8". Only the error, if any, goes
 * back through ForcastRequestDelegate, and the parsed data is not passed to the caller. The method
 * is async void and relies on the inherited SendRequestAndGetResponse, ex and result.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class ForcastHttp : BaseHttp
    {
        private ForcastHttp()
        {

        }

        private static ForcastHttp instance = new ForcastHttp();
        /// <summary>
        /// Returns the single instance created when the type is first used.
        /// </summary>
        public static ForcastHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 上传预警数据接口
        /// </summary>
        /// <param name="model"></param>
        /// <param name="forcastRequestDelegate"></param>
        public async void GetForcast(ForcastRequestModel model, ForcastRequestDelegate forcastRequestDelegate) 
        {
            // A null model returns at once, so nothing is sent and the callback is not invoked.
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstantForConstruct.FORCAST, model);
            if (ex == null)
            {
                string info = string.Empty;
                var responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
                }
                else if (responseData["status"].ToString() == "10200")
                {
                    //取返回值写入本地库
                    var data = responseData["data"];

                    // A 10200 response without a data field returns here, so the local store is
                    // not touched and the callback is not invoked.
                    if (data == null)
                    {
                        return;
                    }
                    // mainId is not reset between forms. Each FORCAST_INFO row group takes the
                    // last non-empty ID seen so far, so a form's ID cell must come before its
                    // FORCAST_INFO cell for that form to get its own id.
                    string mainId = "";
                    List<List<CellModelInfoForZone>> insertData = new List<List<CellModelInfoForZone>>();
                    // This starts as the requested ids. Each ID found in the response is filtered
                    // out, leaving only the projects with no warning. For example, requesting [A,
                    // B, C] when the forms carry A and C leaves [B].
                    var projectIds = model.ProjectIds;
                    foreach (var formListJson in data)
                    {
                        foreach (var item in formListJson["form"])
                        {
                            var cellInfo = item.ToObject<CellModelInfoForZone>();
                            var list = new List<CellModelInfoForZone>();
                            if (cellInfo.Key.ToUpper() == "ID")
                            {
                                if (!string.IsNullOrEmpty(cellInfo.FormValue))
                                {
                                    mainId = cellInfo.FormValue;
                                    // FindAll builds a new list, so model.ProjectIds itself is
                                    // unchanged. If the request had no ProjectIds, this stays null
                                    // and the STATE update below is skipped.
                                    projectIds = projectIds?.FindAll(x => x != cellInfo.FormValue);
                                }
                            }
                            if (cellInfo.Key.ToUpper() == "FORCAST_INFO")
                            {
                                if (!string.IsNullOrEmpty(cellInfo.FormValue))
                                {
                                    // The whole form is converted again and stored as one row
                                    // group, every cell and not just this one. Each cell is tagged
                                    // with mainId and gets a new Id in the hyphen-free
                                    // 32-character GUID format.
                                    var value = formListJson["form"].ToObject<List<CellModelInfoForZone>>();
                                    foreach (var item1 in value)
                                    {
                                        item1.MainId = mainId;
                                        item1.Id = Guid.NewGuid().ToString("N");                                       
                                        list.Add(item1);
                                    }
                                    insertData.Add(list);
                                }
                            }
                        }
                    }
                    //更新预警以外项目为正常状态
                    if (projectIds != null)
                    {
                        var updateModel = new List<CellModelInfoForZone>();
                        foreach (var item in projectIds)
                        {
                            var updateInfo = new CellModelInfoForZone();
                            
                            // Loads the project's locally stored detail cells and takes the one
                            // whose key, upper-cased, is STATE. A project with no such cell is
                            // left out of the update.
                            updateInfo = ProjectBLL.GetInstance().GetSurveyDetailListByProjectId(item).Find(x => x.Key.ToUpper() == "STATE");
                            if (updateInfo != null)
                            {
                                // "8" is written as the STATE value for every requested project
                                // that was absent from the warning response.
                                updateInfo.FormValue = "8";
                                updateModel.Add(updateInfo);
                            }
                        }
                        // This runs even when updateModel is empty, for example when every
                        // requested id appeared in the response.
                        ProjectBLL.GetInstance().UpdateZoneInfo(updateModel);
                    }

                    //写入预警数据
                    if (insertData!=null)
                    {
                        // This runs after the STATE updates, with one row group for each form that
                        // had a non-empty FORCAST_INFO cell.
                        ProjectBLL.GetInstance().InsertZoneInfo(insertData);
                    }
                }
                else if (responseData["status"].ToString() == "10503")
                {
                    // Status 10503 becomes a fixed maintenance notice; other non-10200 statuses
                    // use the server's message field.
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(responseData["message"].ToString());
                }

                
            }
            // ex is null after a 10200 response that had data, and the written rows are visible
            // only through ProjectBLL.
            forcastRequestDelegate.Invoke(ex);
        }
    }
}
