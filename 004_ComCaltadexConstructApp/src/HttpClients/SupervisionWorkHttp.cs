/*
 * Sends supervisor-side requests through one shared instance from GetInstance. These cover project
 * names, clock-in, temporary staff registration and search, sign-in codes, in/out punches, punch
 * history, epidemic records, process check-ins and anti-violation records. Each public method runs
 * one fixed sequence: a null model returns with no callback. Otherwise it awaits the inherited
 * requestLock, sends the model to one HttpConstant endpoint, checks the inherited ex and the
 * reply's status, calls the SupervisionWorkDelegate and releases the lock in finally. As async
 * void methods they cannot be awaited, so the delegate is the only way a result comes back.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 监管人员
    /// </summary>
    public class SupervisionWorkHttp : BaseHttp
    {
        /// <summary>
        /// Built by the static initializer; the private constructor keeps it the sole instance,
        /// which GetInstance hands out.
        /// </summary>
        private static SupervisionWorkHttp instance = new SupervisionWorkHttp();
        private SupervisionWorkHttp()
        {
        }
        public static SupervisionWorkHttp GetInstance()
        {
            return instance;
        }
        /// <summary>
        /// 根据监管人员获取其对应企业名称
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void GetProjectNames(ProjectNameRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            // A null model returns before the lock is taken, and materialListDelegate is never
            // called.
            if (model == null)
            {
                return;
            }
            // The lock stays held through the send, the parse and the delegate call below.
            await requestLock.WaitAsync();
            try
            {
            // Sends the ProjectNameRequest to GET_PUNCH_PROJECT_LIST; all three flags are false,
            // as in every method of this class.
            String result = await SendRequestAndGetResponse(HttpConstant.GET_PUNCH_PROJECT_LIST, model, false,false,false);
            JObject jsonObject = null;
            // ex is whatever the send left. If it is set, the reply is not parsed and the delegate
            // receives null with that exception.
            if (ex == null)
            {
                string message = string.Empty;
                // CheckResponseData yields null for an unusable reply and gives the reason in
                // message.
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    // Success is status 10200 only, compared as text. Other statuses set ex while
                    // keeping the parsed object, so the delegate may get both.
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {
                        // Status 10503 yields a fixed message that the service is under upgrade
                        // and maintenance, regardless of the server's own text.
                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The parameter is named materialListDelegate in every method here, whatever the
            // request. It is invoked on each path past the send.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                // Releasing in finally means a throw from parsing or from the delegate still frees
                // the lock.
                requestLock.Release();
            }
        }

        /// <summary>
        /// 监管人员打卡项目
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void SubPunchTheClock(SubPunchTheClockRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Clock-in: the SubPunchTheClockRequest is sent to PUNCH_PROJECT, and the outcome is
            // judged only by the status field.
            String result = await SendRequestAndGetResponse(HttpConstant.PUNCH_PROJECT, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    // The exception text is CheckResponseData's message when the reply could not
                    // be used.
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {
                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The delegate gets a null object only when the send set ex or the reply was unusable.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 现场登记临时工
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void SubNewTemporaryStaff(NewTemporaryStaff model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A NewTemporaryStaff model goes to ADD_TEMPORARY_PERSON; no fields are validated here
            // beyond the null check.
            String result = await SendRequestAndGetResponse(HttpConstant.ADD_TEMPORARY_PERSON, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {
                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // For any failure other than 10503, the server's message field is
                            // passed on as is; a reply without that key throws at ToString.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 打卡任务--临时工查询（模糊查询）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void GetQueryTempPerson( ListRequestModel model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // The ListRequestModel used here also serves GetPersonPunchList, FindProcessRecordPage
            // and FindAntiViolationPage; this call sends it to QUERY_TEMP_PERSON.
            String result = await SendRequestAndGetResponse(HttpConstant.QUERY_TEMP_PERSON, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // Search results arrive inside the raw JObject; reading them is left to the delegate.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 提交签到签退数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void DataVerification(IdRequestModel model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends an IdRequestModel to Get_SIGN_IN_CODE, and the reply JObject is passed on
            // whole.
            String result = await SendRequestAndGetResponse(HttpConstant.Get_SIGN_IN_CODE, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {
                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            // A 10503 status overrides any server message with the fixed
                            // maintenance notice.
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 上传时间戳
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void SignData(EntranceAndExitSingRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends the EntranceAndExitSingRequest to IN_OUT_PUNCH.
            String result = await SendRequestAndGetResponse(HttpConstant.IN_OUT_PUNCH, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    // The token is compared as text, so a numeric 10200 in the JSON passes just
                    // like the string form.
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {
                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The delegate sees e as null only when the send left ex unset and the reply parsed
            // with status 10200.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 打卡入场---打卡历史/打卡记录查询
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void GetPersonPunchList(ListRequestModel model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Punch history is fetched from GET_PERSON_PUNCH_LIST with a ListRequestModel; paging
            // values, if any, live in the model.
            String result = await SendRequestAndGetResponse(HttpConstant.GET_PERSON_PUNCH_LIST, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // A failing reply's message text is used unchanged as the exception
                            // message.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        #region 监管人员

        /// <summary>
        /// 获取体温
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void AddBzEpidemicManage(EpidemicManageRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends an EpidemicManageRequest to ADD_BZ_EPIDEMIC_MANAGE.
            String result = await SendRequestAndGetResponse(HttpConstant.ADD_BZ_EPIDEMIC_MANAGE, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // A failing status still delivers the parsed reply alongside the exception, so the
            // delegate should test the exception first.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 工序打卡列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void FindProcessRecordPage(ListRequestModel model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A list query to FIND_PROCESS_RECORD_PAGE using the shared ListRequestModel.
            String result = await SendRequestAndGetResponse(HttpConstant.FIND_PROCESS_RECORD_PAGE, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // Errors other than 10503 carry the server's message field verbatim.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 工序打卡保存
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void SaveProcessRecord(ViolationManageDetailsRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Saves through SAVE_PROCESS_RECORD, with a ViolationManageDetailsRequest as the body
            // type.
            String result = await SendRequestAndGetResponse(HttpConstant.SAVE_PROCESS_RECORD, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The save outcome is known only from e here; the method itself returns nothing the
            // caller can await.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 施工作业防违章处置现场列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void FindAntiViolationPage(ListRequestModel model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A list query to FIND_ANTI_VIOLATION_PAGE with a ListRequestModel.
            String result = await SendRequestAndGetResponse(HttpConstant.FIND_ANTI_VIOLATION_PAGE, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // If the reply has no message key, ToString throws here, and the
                            // finally still runs.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 施工禁止事项防违章处置现场保存
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void ProcessReportAntiViolation(ViolationHandlingDetailsRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A ViolationHandlingDetailsRequest goes to PROCESS_REPORT_ANTI_VIOLATION.
            String result = await SendRequestAndGetResponse(HttpConstant.PROCESS_REPORT_ANTI_VIOLATION, model, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // As in every method, the delegate runs before the finally below, so the lock is still
            // held while it executes.
            materialListDelegate(jsonObject, ex);
            }
            finally
            {
                // Frees the lock taken before the send, even when the delegate throws.
                requestLock.Release();
            }
        }

        #endregion
    }
}
