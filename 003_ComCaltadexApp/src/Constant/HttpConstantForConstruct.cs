namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Paths of the construction endpoints, relative to AppVersionConfig.getHost(): each is "/api/construct/" and its name in lower case.
    /// </summary>
    public static class HttpConstantForConstruct
    {
        public const string ALL_LIST = "/api/construct/all_list";
        public const string ATTACH_DOWNLOAD = "/api/construct/attach_download";
        public const string ATTACH_UPLOAD = "/api/construct/attach_upload";
        public const string BATCH_UPDATE = "/api/construct/batch_update";
        public const string DAKA_ACTION = "/api/construct/daka_action";
        public const string DELETESCHEME = "/api/construct/deletescheme";
        public const string DELPMS_PROJECT_FILE = "/api/construct/delpms_project_file";
        public const string FORCAST = "/api/construct/forcast";
        public const string GETPMS_PROJECT_DETAILLIST = "/api/construct/getpms_project_detaillist";
        public const string GETSCHEME = "/api/construct/getscheme";
        public const string KAN_BAN_DATA = "/api/construct/kan_ban_data";
        public const string LEADER_ALL_LIST = "/api/construct/leader_all_list";
        public const string LEADER_SURVEY = "/api/construct/leader_survey";
        public const string LOCK = "/api/construct/lock";
        public const string PACK_PROJECT_LIST = "/api/construct/pack_project_list";
        public const string PAIZHAO_ACTION = "/api/construct/paizhao_action";
        public const string PMS_DOWNLOAD = "/api/construct/pms_download";
        public const string POST_PROJECT_FILE = "/api/construct/post_project_file";
        public const string SAVESCHEME = "/api/construct/savescheme";
        public const string SINGLE_PROJECT_LIST = "/api/construct/single_project_list";
        public const string STATESYNC = "/api/construct/statesync";
        public const string STATISTICS_DATA = "/api/construct/statistics_data";
        public const string SURVEY_DATA = "/api/construct/survey_data";
    }
}
