namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// The keys of the point forms' cells that name or number a point.
    /// </summary>
    public static class JsonConstants
    {
        public const string RodCode = "ROD_CODE";
        public const string CableCode = "CABLE_CODE";
        public const string ElectricCode = "ELECTRIC_CODE";
        public const string HouseName = "HOUSE_NAME";
        public const string CornerName = "CORNER_NAME";
        public const string CrossarmCode = "CROSSARM_CODE";
        public const string SubstationName = "SUBSTATION_NAME";
    }
}
