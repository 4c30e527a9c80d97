using Xamarin.Forms;

namespace Com.Caltadex.App.Constant
{
    /// <summary>The colour of a line on the map by its voltage level code (as 004's UtilsForBll.GetLineColor).</summary>
    public static class VoltageLevelConstant
    {
        public static Color GetLineColor(string lineVoltage)
        {
            switch (lineVoltage)
            {
                case "1":
                    return Color.Red;
                case "2":
                    return Color.Green;
                case "3":
                    return Color.Blue;
                default:
                    return new Color();
            }
        }
    }
}
