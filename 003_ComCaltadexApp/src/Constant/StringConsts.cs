namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The point types as the construction map compares them (a pin not yet given a kind is "pin").
    /// </summary>
    public static class StringConsts
    {
        public const string POINT_TYPE_ROD = PointTypeConsts.Rod;
        public const string POINT_TYPE_CABLE = PointTypeConsts.Cable;
        public const string POINT_TYPE_ELECTRIC = PointTypeConsts.Electric;
        public const string POINT_TYPE_CROSSARM = PointTypeConsts.Crossarm;
        public const string POINT_TYPE_CONNER = PointTypeConsts.Corner;
        public const string POINT_TYPE_FEATURE = PointTypeConsts.Feature;
        public const string POINT_TYPE_HOUSE = PointTypeConsts.House;
        public const string POINT_TYPE_TRANSFORMER = PointTypeConsts.Transformer;
        public const string POINT_TYPE_PIN = "pin";
    }
}
