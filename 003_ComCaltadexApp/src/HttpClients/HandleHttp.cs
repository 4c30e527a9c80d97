using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.App.HttpClients
{
    /// <summary>
    /// Sends a request model to a backend path and hands the answer on: the callback gets the
    /// failure (null on "10200") and the answer's data.
    /// </summary>
    public class HandleHttp : BaseHttp
    {
        private static readonly HandleHttp instance = new HandleHttp();

        private HandleHttp()
        {
        }

        public static HandleHttp GetInstance()
        {
            return instance;
        }

        public async void BaseHandle(object model, string url, Func<Exception, JToken, Task> callBack)
        {
            Response response = await SendRequestAndGetResponse(url, model);
            Exception failure = response.Item2;
            JToken data = null;
            if (failure == null)
            {
                string info;
                JObject responseData = CheckResponseData(response.Item1, out info);
                if (responseData == null || responseData["status"].ToString() != "10200")
                {
                    failure = new Exception(info);
                }
                else
                {
                    data = responseData["data"];
                }
            }
            await callBack(failure, data);
        }
    }
}
