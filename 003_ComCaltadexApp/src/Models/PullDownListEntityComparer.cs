using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Orders picker choices of points: "none" (Key "0") first, then by the point's code, as numbers.
    /// </summary>
    public class PullDownListEntityComparer : IComparer<PullDownListEntity>
    {
        private static readonly PullDownListEntityComparer instance = new PullDownListEntityComparer();

        public static PullDownListEntityComparer Instance()
        {
            return instance;
        }

        public int Compare(PullDownListEntity x, PullDownListEntity y)
        {
            if (x?.Key == "0" || y?.Key == "0")
            {
                return (x?.Key == "0" ? 0 : 1) - (y?.Key == "0" ? 0 : 1);
            }
            int.TryParse(x?.Code, out int codeX);
            int.TryParse(y?.Code, out int codeY);
            return codeX.CompareTo(codeY);
        }
    }
}
