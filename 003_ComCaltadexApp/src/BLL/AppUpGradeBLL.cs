/*
 * Runs the app's upgrade steps for the UI through one shared instance. UpdateDataManager upgrades
 * the construct data and then the survey data, and UpdateConfigDataManager upgrades the config
 * data. Each step awaits its manager's Update result and logs an error when the result is false,
 * and later steps still run.
 */
using System;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    ///  提供给UI端调用的数据库升级操作
    /// </summary>

    public class AppUpGradeBLL: IAppUpGradeBLL
    {
        /// <summary>
        /// Logger对象用于记录程序调试信息
        /// </summary>
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(AppUpGradeBLL));
        /// <summary>
        /// 静态变量，作用是暂存本类的单一实例
        /// </summary>
        public static AppUpGradeBLL _instance = new AppUpGradeBLL();

        private AppUpGradeBLL()
        {

        }

        /// <summary>
        /// Returns the instance that was created when the type loaded. A new object is built only
        /// when the public field has been set to null.
        /// </summary>
        public static AppUpGradeBLL getInstance() {
            if (_instance != null)
            {
                return _instance;
            }
            else {
                return new AppUpGradeBLL();
            }
        }
        /// <summary>
        /// The survey upgrade starts only after the construct upgrade's task has finished, whether
        /// or not it succeeded. Because the method is async void, callers get no task to await and
        /// cannot tell when both steps are done.
        /// </summary>
        public async void UpdateDataManager() {

            var isSuccess = await new UpdateConstructManager().Update();
            if (!isSuccess)
            {
                Logger.Logger_Error( new Exception(
                    "Method:AppUpGradeBLL.updateConstructManager(),Details:Update Construct Manager version is failed"));
            }

            isSuccess = await new UpdateSurveyManager().Update();
            if (!isSuccess)
            {
                Logger.Logger_Error( new Exception(
                    "Method:AppUpGradeBLL.updateSurveyManager(),Details:Update Survey Manager version is failed"));
            }
        }

        /// <summary>
        /// Uses the same pattern with a single step, and again gives the caller no task to wait on.
        /// </summary>
        public async void UpdateConfigDataManager()
        {
            var  isSuccess = await new UpdateManager().Update();
            if (!isSuccess)
            {
                Logger.Logger_Error(new Exception(
                    "Method:AppUpGradeBLL.UpdateDataManager(),Details:Update Database version is failed"));
            }
        }
    }
}
