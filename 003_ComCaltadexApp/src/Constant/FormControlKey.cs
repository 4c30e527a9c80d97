namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Keys of a point's form rows that the survey map reads.
    /// </summary>
    public static class FormControlKey
    {
        public const string ROD_TYPE = "ROD_TYPE";
        public const string SWITCHGEAR_TYPE = "SWITCHGEAR_TYPE";
        public const string MAIN_ROD_ID = "MAIN_ROD_ID";
        public const string SUB_ROD_ID = "SUB_ROD_ID";
    }
}
