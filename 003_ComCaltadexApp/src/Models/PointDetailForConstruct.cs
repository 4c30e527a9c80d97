using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction point's form: what all construction point kinds share. IsBifurcate ("true"
    /// or "false") is the point's own flag, which the page hands to its PointInfoForConstruct;
    /// Attachments are the photo and recording paths by attachment kind.
    /// </summary>
    public class PointDetailForConstruct : PointDetail
    {
        /// <summary>
        /// A new point's form has the labels its parent and remarks fields show (a stored point's rows bring theirs).
        /// </summary>
        public PointDetailForConstruct()
        {
            ParentLabel = "父节点";
            RemarksLabel = "备注";
        }

        public string IsBifurcate { get; set; }

        public bool IsRodeStateModify { get; set; }

        public Dictionary<string, List<string>> Attachments { get; set; } = new Dictionary<string, List<string>>();

        /// <summary>
        /// A kind's form from the point's rows (as the survey forms are read).
        /// </summary>
        public static TDetail FromCells<TDetail>(List<CellModelInfoForPoint> rows) where TDetail : PointDetailForConstruct, new()
        {
            return FromRows<TDetail>(rows);
        }
    }
}
