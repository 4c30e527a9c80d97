/*
 * Works out once per run whether the app was just installed, just upgraded or relaunched at the
 * same version. It does this by comparing the running version name with the one saved under
 * "LastVersion". GetOpenAppLaunMode caches the result and the current version in static fields.
 * UpdateVersion then saves that version and clears "ConfigFailed", so GetOpenAppLaunMode must run
 * first.
 */
using Com.Caltadex.App.Utils;
using System;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// 启动App 时，判定之前的安装的版本状态<br/>
    /// 比如 Ios 更改获取 bundle version .原来的方法
    /// bundle VersionName 为空时没有重新赋值，和Android 的版本差别大
    /// 版本状态相关的修改都放了这个文件 
    /// </summary>
    public class LaunchModeUtils
    {
        public const int LMODE_NEW_INSTALL = 1;//仅仅用户安装一次 时使用
        public const int LMODE_UPDATE = 2;//仅仅在安装升级，完成升级安装之后 ，第一次启动时使用
        public const int LMODE_AGAIN = 3;//App 不是新安装，也不是升级状态
        private static int launchMode;
        private static string thisVersion;
        
        public static int GetOpenAppLaunMode()
        {
            // Zero means not yet computed. For example, a saved "1.2" and a current "1.3" give
            // LMODE_UPDATE, equal values give LMODE_AGAIN, and an empty saved value gives
            // LMODE_NEW_INSTALL.
            if (launchMode==0)
            {
                string lastVersion = SharedPreferencesProxy.GetInstance().GetFunc("LastVersion");
                thisVersion = AppNatureProxy.GetInstance().GetAppNature().VersionName;
                if (String.IsNullOrEmpty(lastVersion))
                {
                    launchMode = LMODE_NEW_INSTALL;
                }
                else
                {

                    if (!thisVersion.Equals(lastVersion))
                    {
                        launchMode = LMODE_UPDATE;
                    }
                    else if (thisVersion.Equals(lastVersion))
                    {
                        launchMode = LMODE_AGAIN;
                    }
                }

            }
          
            return launchMode;
        }

        /// <summary>
        /// 安转升级成功，更改版本号 ，方便下次判定启动模式
        /// </summary>
        public static void UpdateVersion()
        {
            // thisVersion is set only by GetOpenAppLaunMode, so calling this method before it
            // throws.
            if (thisVersion==null)//代表启动模式没有初始化
            {
                throw new Exception(" Current Versionname is null ");
            }
            string historyVersion = SharedPreferencesProxy.GetInstance().GetFunc("LastVersion");
            // The write is skipped when the saved version already matches, and "ConfigFailed" is
            // left in place as well.
            if (!string.IsNullOrEmpty(historyVersion) && historyVersion.Equals(thisVersion))
            {
                return;
            }
            SharedPreferencesProxy.GetInstance().SetFunc(thisVersion, "LastVersion");
            SharedPreferencesProxy.GetInstance().RemoveFunc("ConfigFailed");
        }
    }
}
