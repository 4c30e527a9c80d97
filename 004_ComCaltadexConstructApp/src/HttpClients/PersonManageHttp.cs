/*
 * Sends construction team and team member requests to the server through one shared instance,
 * reporting each outcome through the PersonManageDelegate callback declared here. Every method
 * follows one path. A null model ends the call with no callback; otherwise the inherited
 * SendRequestAndGetResponse is awaited with a fixed HttpConstant endpoint and the inherited ex is
 * checked. Only then is the inherited result parsed by CheckResponseData and its status compared
 * with "10200". Failures reach the callback as an Exception rather than being thrown, and because
 * the methods are async void, the callback is the only completion signal a caller gets.
 */
using System;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// Inherits the send step, CheckResponseData and the ex and result members from BaseHttp; each
    /// method here only chooses the endpoint and maps the status.
    /// </summary>
    public class PersonManageHttp : BaseHttp
    {
        /// <summary>
        /// The private constructor and the static initializer make instance the single object, and
        /// it exists before GetInStance first hands it out.
        /// </summary>
        PersonManageHttp() { }
        public static PersonManageHttp GetInStance()
        {
            return instance;
        }
        static PersonManageHttp instance = new PersonManageHttp();

        /// <summary>
        /// responseData is null if the send or parsing failed; e is null only when status was
        /// "10200", and a failing status delivers both the parsed object and an exception.
        /// </summary>
        public delegate void PersonManageDelegate(JObject responseData, Exception e);
        /// <summary>
        /// 获取施工队列表
        /// </summary>
        public async void GetConstructionTeamList(ConstructionTeamListRequest model, PersonManageDelegate personManageDelegate)
        {
            // Returning here skips both the request and the callback, so a caller gets no signal
            // for a null model.
            if (model == null)
            {
                return;
            }
            // The send does not return the outcome; ex and result are read from the inherited
            // members after this await.
            await base.SendRequestAndGetResponse(HttpConstant.GET_CONSTRUCTIONTEAM, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                // CheckResponseData gives the parsed object or null; a null result turns its out
                // message into the exception text.
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    // Status "10503" becomes a fixed notice that the service is being upgraded and
                    // to try later; any other non-"10200" status uses the server's message field,
                    // so message "x" yields Exception("x").
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            // Receives a null response whenever ex came from the send or from a failed parse, and
            // both values when only the status check failed.
            personManageDelegate(response, ex);
        }
        /// <summary>
        /// 获取队长队员列表
        /// </summary>
        public async void GetTeamPersonList(TeamPersonManageRequest model, PersonManageDelegate personHandleDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Fetches team leaders and members through GET_TEAMPERSON; the checks below repeat
            // those of the team list request.
            await base.SendRequestAndGetResponse(HttpConstant.GET_TEAMPERSON, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            personHandleDelegate(response, ex);
        }
        /// <summary>
        /// 删除队长或队员
        /// </summary>
        public async void DeleteTeamPerson(TeamPersonHandleRequest model, PersonManageDelegate personManageDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Deletion and the detail lookup further down share the TeamPersonHandleRequest type;
            // DELETE_PERSON versus GET_PERSONDETAIL alone decides the server action.
            await base.SendRequestAndGetResponse(HttpConstant.DELETE_PERSON, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            personManageDelegate(response, ex);
        }
        /// <summary>
        /// 保存队长或队员
        /// </summary>
        public async void SaveTeamPerson(SaveConstructionPersonnelRequest model, PersonManageDelegate savePersonDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Saving and UpdateTeamPerson take the same SaveConstructionPersonnelRequest;
            // SAVE_PERSON here and UPDATE_PERSON there are the only difference between them.
            await base.SendRequestAndGetResponse(HttpConstant.SAVE_PERSON, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            savePersonDelegate(response, ex);
        }
        /// <summary>
        /// 获取队长或队员详情
        /// </summary>
        public async void GetPersonDetail(TeamPersonHandleRequest model, PersonManageDelegate getPersonDetailDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Reads one person's details through GET_PERSONDETAIL, using the request type the
            // deletion uses.
            await base.SendRequestAndGetResponse(HttpConstant.GET_PERSONDETAIL, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            getPersonDetailDelegate(response, ex);
        }
        /// <summary>
        /// 修改队长或队员
        /// </summary>
        public async void UpdateTeamPerson(SaveConstructionPersonnelRequest model, PersonManageDelegate updatePersonDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Sends the edited person to UPDATE_PERSON; the response handling matches the save
            // request.
            await base.SendRequestAndGetResponse(HttpConstant.UPDATE_PERSON, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            updatePersonDelegate(response, ex);
        }

    }
}
