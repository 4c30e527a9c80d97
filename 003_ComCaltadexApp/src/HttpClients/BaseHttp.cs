using System;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.HttpClients
{
    /// <summary>
    /// Base of the backend's clients. A request posts the model as JSON to getHost() + path; the
    /// answer's text is left in result and a failure in ex, for the subclass to read. The backend
    /// answers with {status, message, data}: "10200" ok, "10503" maintenance.
    /// </summary>
    public class BaseHttp
    {
        protected HttpClient httpClient = new HttpClient();

        /// <summary>
        /// The failure of the last request, or null.
        /// </summary>
        protected Exception ex;

        /// <summary>
        /// A client keeps one exchange in result and ex, so a subclass's call holds this from its
        /// send until it has read them, and calls on one client take turns.
        /// </summary>
        protected readonly SemaphoreSlim requestLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// An answer: its text (Item1) and its failure (Item2). Where a string is expected it reads as its text.
        /// </summary>
        public class Response
        {
            public string Item1 { get; }
            public Exception Item2 { get; }

            public Response(string item1, Exception item2)
            {
                Item1 = item1;
                Item2 = item2;
            }

            public static implicit operator string(Response response)
            {
                return response?.Item1;
            }
        }

        /// <summary>
        /// The text of the last answer.
        /// </summary>
        protected string result;

        /// <param name="isGet">Asks with GET, the model's fields in the query, instead of POST.</param>
        /// <param name="isShowLoading">Shows the waiting modal while the request runs.</param>
        /// <param name="isUserCode">The model carries the password as the pointer of
        /// SetSercurityString (UserCode): it is sent as the string it points at.</param>
        /// <returns>The answer's text and the failure (also kept in result and ex).</returns>
        protected async Task<Response> SendRequestAndGetResponse(string url, object model, bool isGet = false, bool isShowLoading = false, bool isUserCode = false)
        {
            ex = null;
            result = null;
            if (isShowLoading)
            {
                Device.BeginInvokeOnMainThread(() => CrossModalViewFactory.Current.PushCustomModal("加载中..."));
            }
            try
            {
                JToken body = ToJson(model, isUserCode);
                HttpResponseMessage response;
                if (isGet)
                {
                    StringBuilder query = new StringBuilder();
                    foreach (JProperty property in ((JObject)body).Properties())
                    {
                        query.Append(query.Length == 0 ? "?" : "&").Append(Uri.EscapeDataString(property.Name)).Append('=').Append(Uri.EscapeDataString(property.Value.ToString()));
                    }
                    response = await httpClient.GetAsync(AppVersionConfig.getHost() + url + query);
                }
                else
                {
                    StringContent content = new StringContent(body.ToString(Formatting.None), Encoding.UTF8, "application/json");
                    response = await httpClient.PostAsync(AppVersionConfig.getHost() + url, content);
                }
                result = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                {
                    ex = new Exception("服务器异常：" + (int)response.StatusCode);
                }
            }
            catch (Exception e)
            {
                ex = new Exception("网络请求失败，请检查网络或服务器地址", e);
            }
            finally
            {
                if (isShowLoading)
                {
                    Device.BeginInvokeOnMainThread(() => CrossModalViewFactory.Current.PopCustomModal());
                }
            }
            return new Response(result, ex);
        }

        private static JToken ToJson(object model, bool isUserCode)
        {
            JToken body = model == null ? new JObject() : JToken.FromObject(model);
            if (isUserCode && model != null)
            {
                PropertyInfo userCode = model.GetType().GetProperty("UserCode");
                if (userCode != null && body is JObject jBody)
                {
                    jBody["UserCode"] = SharedPreferencesProxy.GetInstance().GetSercurityString((IntPtr)userCode.GetValue(model));
                }
            }
            return body;
        }

        /// <summary>
        /// The answer as {status, message, data}; null (with the reason in failureMsg) when it
        /// is empty or not such an object. failureMsg otherwise holds the answer's message.
        /// </summary>
        protected JObject CheckResponseData(string responseData, out string failureMsg)
        {
            failureMsg = string.Empty;
            if (string.IsNullOrEmpty(responseData))
            {
                failureMsg = "服务器无响应";
                return null;
            }
            JObject jsonObj;
            try
            {
                jsonObj = JObject.Parse(responseData);
            }
            catch (JsonReaderException)
            {
                failureMsg = "服务器返回数据格式错误";
                return null;
            }
            if (jsonObj["status"] == null)
            {
                failureMsg = "服务器返回数据格式错误";
                return null;
            }
            failureMsg = jsonObj["message"]?.ToString();
            return jsonObj;
        }
    }
}
