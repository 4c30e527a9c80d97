/*
 * Fetches the metadata configuration from the server, stores it locally, then reports the outcome
 * through a callback. When offline, it restores the local metadata if the metadata check passes
 * and reports a network error. When online, it parses the response, writes the metadata to a file,
 * reloads it and saves its version under MetaDataVersion. Errors travel through the inherited ex
 * field, which the delegate receives together with the version the request was made with.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Utils;
using Plugin.Connectivity;

namespace Com.Caltadex.App.HttpClients
{
    public class ConfigHttp : BaseHttp
    {
        private static ConfigHttp instance = new ConfigHttp();
        private ConfigHttp()
        {
        }
        public static ConfigHttp GetInstance()
        {
            return instance;
        }
        public async void DownloadConfig(AppConfigRequestModel model, ConfigHttpDelegate configHttpDelegate)
        {
          // A null model returns at once, and the delegate is not called.
          if (model == null)  {


             return;
         }


            // The version is captured before any request, so the delegate gets the version the
            // caller asked with rather than the one the server returns.
            int curVersion = model.ConfigVersion;
            if (!CrossConnectivity.Current.IsConnected)
            {
                // Without a network, a failed metadata check reports that data must be fetched
                // online. A passing check restores the local metadata and reports only that the
                // network is unavailable.
                if (!MetaDataUtils.CheckMatchMetaData())
                {
                    ex = new Exception("请连接网络获取数据，否则工程不能正常显示和使用！");
                }
                else
                {
                    ex = new Exception("当前网络不可用，请选择网络！");
                    MetaDataUtils.RestoreMetaData(false);
                }
            }
            else
            {
                await SendRequestAndGetResponse(HttpConstant.GET_META, model, false, false, false);
                if (ex == null)
                {
                    string responseFailureMsg = string.Empty;
                    JObject jsonObj = CheckResponseData(result, out responseFailureMsg);
                    if (jsonObj == null)
                    {
                        ex = new Exception(responseFailureMsg);
                    }
                    else if ((jsonObj["status"]).ToString() == "10200")
                    {
                        // A missing version gives a null string, which Convert.ToInt32 turns into
                        // 0, leading to the no-metadata error.
                        int version = Convert.ToInt32((jsonObj["data"]["version"])?.ToString());

                if(version==0){

                    ex = new Exception("当前版本暂无对应的元数据");

                }else{


                      // The metadata is written to file, reloaded from that file, then restored,
                      // so the in-memory metadata comes from what was just written.
                      MetaDataUtils.WriteMetaDataToFile(jsonObj["data"]);

                        MetaDataUtils.InitFullMetaDataFromLocalFile();
                        MetaDataUtils.RestoreMetaData(false);

                         SharedPreferencesProxy.GetInstance().SetFunc(version.ToString(), "MetaDataVersion");

                }
                    }
                    else if ((jsonObj["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception((jsonObj["message"]).ToString());
                    }
                }
            }
            await configHttpDelegate(ex, curVersion);
        }
    }
}
