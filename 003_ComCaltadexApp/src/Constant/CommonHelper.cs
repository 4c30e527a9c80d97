using System.Text.RegularExpressions;

namespace Com.Caltadex.App.Constant
{
    public static class CommonHelper
    {
        /// <summary>
        /// The number that the text holds (the first match of pattern, "10" of "10kV"); 0 when it
        /// holds none.
        /// </summary>
        public static int ConvertToInt(string value, string pattern = @"\d+")
        {
            return int.TryParse(Regex.Match(value ?? string.Empty, pattern).Value, out int number) ? number : 0;
        }
    }
}
