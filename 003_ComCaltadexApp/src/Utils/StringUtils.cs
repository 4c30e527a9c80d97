namespace Com.Caltadex.App.Utils
{
    public static class StringUtils
    {
        /// <summary>
        /// The number in the text; 0 for an empty or unreadable one.
        /// </summary>
        public static decimal parseDecimal(string text)
        {
            return decimal.TryParse(text, out decimal value) ? value : 0;
        }
    }
}
