using System;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// What the app loads before it can be used: the version check (UPDATE_APP), the metadata
    /// (GET_META) and the linkage rules (GET_RULE) when the device's copies are not the versions
    /// named, then the local upgrade (HandleAppUpGrade). When all is done App.isConfigFinished is
    /// set, and the app is entered (InitialAtStart) if the user already asked to (App.isPushPage).
    /// </summary>
    public class LoadingUtils
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(LoadingUtils));
        private static readonly LoadingUtils instance = new LoadingUtils();

        private LoadingUtils()
        {
        }

        public static LoadingUtils getInstance()
        {
            return instance;
        }

        /// <summary>
        /// The start's loading; the steps run one after another through their callbacks.
        /// </summary>
        public void InitLoadingDatas()
        {
            App.isConfigFinished = false;
            CheckAppConfigRequest(null);
        }

        /// <summary>
        /// Asks for the version check. A manual check (settings, MANUAL_UPDATE) tells the user the
        /// outcome and ends there; the start's check (null) goes on to the metadata and rules.
        /// </summary>
        public void CheckAppConfigRequest(string updateType)
        {
            var model = NewRequest();
            UpateHttp.GetInstance().VersionUpdateRequest(model, (appInfo, ex) => VersionUpdateCallBack(appInfo, ex, updateType));
        }

        private void VersionUpdateCallBack(AppInfo appInfo, Exception ex, string updateType)
        {
            if (ex != null)
            {
                Logger.Logger_Error(ex);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
            }
            else if (CheckForceUpdating())
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前版本已停用，请更新到最新版本！", true));
            }
            else if (updateType == AppConfigRequestModel.MANUAL_UPDATE)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前已是最新版本", false));
            }
            if (updateType == AppConfigRequestModel.MANUAL_UPDATE)
            {
                return;
            }
            if (MetaDataUtils.CheckMatchMetaData())
            {
                MetaDataUtils.RestoreMetaData(false);
                DownloadRuleIfNeeded();
                return;
            }
            ConfigHttp.GetInstance().DownloadConfig(NewRequest(), (configEx, curVersion) => ConfigCallBack(configEx));
        }

        private Task ConfigCallBack(Exception ex)
        {
            if (ex != null)
            {
                Logger.Logger_Error(ex);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex), false));
            }
            DownloadRuleIfNeeded();
            return Task.CompletedTask;
        }

        private void DownloadRuleIfNeeded()
        {
            string webVersion = SharedPreferencesProxy.GetInstance().GetFunc("WebRuleDataVersion");
            if (!string.IsNullOrEmpty(webVersion) && webVersion == SharedPreferencesProxy.GetInstance().GetFunc("RuleDataVersion"))
            {
                LinkingRuleDataUtils.RestoreRuleData();
                HandleAppUpGrade();
                return;
            }
            LinkingRuleHttp.GetInstance().DownloadRule(NewRequest(), (ex, curVersion) =>
            {
                if (ex == null)
                {
                    SharedPreferencesProxy.GetInstance().SetFunc(webVersion, "RuleDataVersion");
                }
                else
                {
                    Logger.Logger_Error(ex);
                }
                HandleAppUpGrade();
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// True when the installed version is one that the server stopped (pref
        /// ForceUpdatingVersion, the version check's ForceUpdateVersions).
        /// </summary>
        public bool CheckForceUpdating()
        {
            string forceVersions = SharedPreferencesProxy.GetInstance().GetFunc("ForceUpdatingVersion");
            if (string.IsNullOrEmpty(forceVersions))
            {
                return false;
            }
            string thisVersion = AppNatureProxy.GetInstance().GetAppNature().VersionName;
            return forceVersions.Split(',', ';').Select(v => v.Trim()).Contains(thisVersion);
        }

        /// <summary>
        /// After a new install or an upgrade: brings the logged-in user's databases to the
        /// current tables and records the version (LaunchModeUtils.UpdateVersion). Then the
        /// loading is finished.
        /// </summary>
        public void HandleAppUpGrade()
        {
            try
            {
                if (LaunchModeUtils.GetOpenAppLaunMode() != LaunchModeUtils.LMODE_AGAIN)
                {
                    string userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                    if (!string.IsNullOrEmpty(userId))
                    {
                        UserBLL.GetInstance().InitLoginUser(userId);
                        AppUpGradeBLL.getInstance().UpdateConfigDataManager();
                        AppUpGradeBLL.getInstance().UpdateDataManager();
                    }
                    LaunchModeUtils.UpdateVersion();
                }
                MetaDataUtils.RestoreMetaData(false);
                LinkingRuleDataUtils.RestoreRuleData();
            }
            catch (Exception ex)
            {
                Logger.Logger_Error(ex);
            }
            App.isConfigFinished = true;
            if (App.isPushPage)
            {
                Device.BeginInvokeOnMainThread(InitialAtStart);
            }
        }

        /// <summary>
        /// Enters the app: the home page for a user still logged in (token and user id kept),
        /// else the login page; it replaces the start page.
        /// </summary>
        public void InitialAtStart()
        {
            string userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            Page page;
            if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("Token")))
            {
                UserBLL.GetInstance().InitLoginUser(userId);
                MetaDataUtils.InitUserMate();
                page = BeanFactory.Instance().GetBean<HomeTablePage>(typeof(HomeTablePage));
            }
            else
            {
                page = BeanFactory.Instance().GetBean<LoginPage>(typeof(LoginPage));
            }
            NavigationUtils.PopToRoot(page);
        }

        private static AppConfigRequestModel NewRequest()
        {
            return new AppConfigRequestModel { ConfigVersion = MetaDataUtils.GetLocalMetaDataVersion() };
        }
    }
}
