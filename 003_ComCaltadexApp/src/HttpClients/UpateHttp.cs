/*
 * Sends app-level requests through the shared BaseHttp machinery. VersionUpdateRequest posts the
 * app configuration and stores the returned update, metadata, design, location, maintenance and
 * linking-rule versions in shared preferences. It then hands the parsed AppInfo and any error to a
 * callback. UpdateWeatherRequest posts weather data and only records an error in the inherited ex
 * field, with no callback.
 */
using System;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.HttpClients
{
    public class UpateHttp : BaseHttp
    {
        private static UpateHttp instance = new UpateHttp();
        private UpateHttp()
        {
        }
        public static UpateHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// A null model returns without calling the delegate. Otherwise the delegate runs once at
        /// the end, and appInfo stays null unless the response took the success branch.
        /// </summary>
        public async void VersionUpdateRequest(AppConfigRequestModel model, VersionUpdateDelegate versionUpdateDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.UPDATE_APP, model, false, false, false);
            AppInfo appInfo = null;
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
                    appInfo = JsonConvert.DeserializeObject<AppInfo>((jsonObj["data"]).ToString());
                    SharedPreferencesProxy.GetInstance().SetFunc(appInfo.ForceUpdateVersions, "ForceUpdatingVersion");
                    // The app info Version is stored under the same MetaDataVersion key that
                    // ConfigHttp writes after downloading metadata.
                    SharedPreferencesProxy.GetInstance().SetFunc(appInfo.Version, "MetaDataVersion");
                    SharedPreferencesProxy.GetInstance().SetFunc((jsonObj["data"]["designVersion"])?.ToString(), "DesignVersion");
                    SharedPreferencesProxy.GetInstance().SetFunc((jsonObj["data"]["locationMode"])?.ToString(), "LocattionMode");
                    SharedPreferencesProxy.GetInstance().SetFunc((jsonObj["data"]["maintenanceInfo"])?.ToString(), "MaintenanceInfo");
                    // Starting from an empty string, LinkingRuleDataUtils folds each rule's type
                    // and version into one string; with no rules the stored value stays empty.
                    string ruleVersions = "";
                    foreach (JToken rule in jsonObj["data"]["linkingRuleVersions"])
                    {
                        ruleVersions = LinkingRuleDataUtils.StringBuilderFromDicToString(ruleVersions, (rule["ruleType"])?.ToString(), (rule["ruleVersion"]).ToString());
                    }
                    SharedPreferencesProxy.GetInstance().SetFunc(ruleVersions, "WebRuleDataVersion");
                }
                else if ((jsonObj["status"]).ToString() == "10503")
                {
                    // The maintenance text is kept, so HomePage shows its stop-service prompt the
                    // next time it is constructed.
                    SharedPreferencesProxy.GetInstance().SetFunc(responseFailureMsg, "MaintenanceInfo");
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception((jsonObj["message"]).ToString());
                }
            }
            versionUpdateDelegate(appInfo, ex);
        }

        public async void UpdateWeatherRequest(WeatherRequestModel model)
        {
            if (model == null)
            {
                return;
            }
            // Any failure is left in ex for whoever reads it next, since nothing is returned or
            // called back.
            await SendRequestAndGetResponse(HttpConstant.SAVE_WEATHER, model, false, false, false);
            if (ex == null)
            {
                string responseFailureMsg = string.Empty;
                JObject jsonObj = CheckResponseData(result, out responseFailureMsg);
                if (jsonObj == null)
                {
                    ex = new Exception(responseFailureMsg);
                }
                else if ((jsonObj["status"]).ToString() != "10200")
                {
                    ex = new Exception((jsonObj["message"]).ToString());
                }
            }
        }
    }
}
