namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Keys of a construction point's field rows.
    /// </summary>
    public static class KeyEnum
    {
        public const string ID = "ID";
        public const string CODE = "CODE";
        public const string PARENT = "PARENT";
        public const string DISTANCE = "DISTANCE";
        public const string ALTITUDE = "ALTITUDE";
        public const string SUREY_TIME = "SUREY_TIME";
        public const string COORD_TYPE = "COORD_TYPE";
        public const string ROD_CODE = "ROD_CODE";
        public const string CABLE_CODE = "CABLE_CODE";
        public const string ELECTRIC_CODE = "ELECTRIC_CODE";
        public const string CROSSARM_CODE = "CROSSARM_CODE";
        public const string SUBSTATION_NAME = "SUBSTATION_NAME";
        public const string ROD_TYPE = "ROD_TYPE";
        public const string SWITCHGEAR_TYPE = "SWITCHGEAR_TYPE";
        public const string FEATURE_TYPE = "FEATURE_TYPE";
        public const string LATITUDE_BD09 = "LATITUDE_BD09";
        public const string LONGITUDE_BD09 = "LONGITUDE_BD09";
        public const string LATITUDE_ORIGINAL = "LATITUDE_ORIGINAL";
        public const string LONGITUDE_ORIGINAL = "LONGITUDE_ORIGINAL";
    }
}
