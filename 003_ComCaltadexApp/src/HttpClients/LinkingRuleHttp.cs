/*
 * Downloads linking-rule data and hands the outcome to a caller-supplied async callback, through
 * one shared LinkingRuleHttp instance. Before any request it reads the stored "RuleDataVersion"
 * value and passes it to the callback on every path that reaches one. When there is no network it
 * restores the local rule files and reports an exception. When online, it sends the request,
 * writes the response's data to file and reloads the rules for status "10200", and turns any other
 * status into an exception. The callback is awaited in both branches.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Threading.Tasks;

namespace Com.Caltadex.App.HttpClients
{
    public class LinkingRuleHttp : BaseHttp
    {
        /// <summary>
        /// Created eagerly once per process; the private constructor leaves GetInstance as the only
        /// way to reach it.
        /// </summary>
        private static LinkingRuleHttp instance = new LinkingRuleHttp();

        private LinkingRuleHttp()
        {

        }

        public static LinkingRuleHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Returns a Task so DownloadRule can await the caller's handling. ex is null on success,
        /// and curVersion is the version stored before the download.
        /// </summary>
        public delegate Task LinkingRuleHttpDelegate(Exception ex, string curVersion);

        /// <summary>
        /// 下载联动规则数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="configHttpDelegate"></param>
        public async void DownloadRule(AppConfigRequestModel model, LinkingRuleHttpDelegate configHttpDelegate)
        {
            // A null model returns at once without invoking the callback, so the caller gets no
            // notification.
            if (model == null)
            {
                return;
            }

            //请求原始联动数据版本
            string curVersion = SharedPreferencesProxy.GetInstance().GetFunc("RuleDataVersion");

            // Offline path: no request is sent, local rule data is restored from its existing
            // files, and the callback gets a fresh exception.
            if (!CrossConnectivity.Current.IsConnected)
            {
                ex = new Exception("当前网络不可用，下载联动数据失败！");
                //恢复联动文件
                LinkingRuleDataUtils.RestoreRuleData();
                await configHttpDelegate(ex, curVersion);

            }
            else
            {
                // The inherited request call leaves its outcome in the inherited ex and result
                // members, which the lines below read.
                await base.SendRequestAndGetResponse(HttpConstant.GET_RULE, model, false, false, false);
                if (ex == null)
                {
                    string errorMsg = string.Empty;
                    JObject data = CheckResponseData(result, out errorMsg);
                    if (data == null)
                    {
                        ex = new Exception(errorMsg);
                    }
                    else if (data["status"].ToString() == "10200")
                    {
                        #region 写入新规则数据到文件中
                        // Writing first matters: InitFullRuleDataFromLocalFile reads the local
                        // file, so reversing the order would load the previous rules.
                        // RestoreRuleData then runs on the new data.
                        LinkingRuleDataUtils.WriteRuleDataToFile(data["data"]);
                        #endregion
                        //初始化最新规则数据
                        LinkingRuleDataUtils.InitFullRuleDataFromLocalFile();
                        LinkingRuleDataUtils.RestoreRuleData();
                    }
                    else
                    {
                        // Status "10503" gets a fixed maintenance message, and any other status
                        // uses the server's message text.
                        if (data["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(data["message"].ToString());
                        }
                    }
                }
                // This awaits the callback after the online request, whatever the outcome.
                await configHttpDelegate(ex, curVersion);

            }


        }
    }
}
