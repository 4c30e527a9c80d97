using System;
using System.IO;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// Whether a construction zone's points may be edited in its survey state (the numeric
        /// SurveyStateEnum value the map page holds): only in the stake hand-over states
        /// (未开始交桩, 交桩中), the states whose detail button reads "确定".
        /// </summary>
        public static bool GetEditState(string surveyState)
        {
            if (!int.TryParse(surveyState, out int state) || !Enum.IsDefined(typeof(SurveyStateEnum), state))
            {
                return false;
            }
            return ((SurveyStateEnum)state).ToString().Contains("交桩");
        }

        /// <summary>
        /// Copies a recorded or taken file into the attachment folder of its kind and gives the
        /// copy's path; null when there is no such file.
        /// </summary>
        public static string GetAttachFilePath(string filePath, string attachType)
        {
            if (string.IsNullOrEmpty(filePath) || !File.Exists(filePath))
            {
                return null;
            }
            return DeviceEnvironmentProxy.GetInstance().SaveAttachment(File.ReadAllBytes(filePath), Path.GetFileName(filePath), attachType);
        }
    }
}
