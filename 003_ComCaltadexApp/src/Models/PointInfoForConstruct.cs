namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A point of a construction survey. IsBifurcate ("true"/"false") marks a branching point;
    /// MaterialNum is how many materials the point holds.
    /// </summary>
    public class PointInfoForConstruct : PointInfo
    {
        public string DataFlag { get; set; }

        public string IsBifurcate { get; set; }

        public string MaterialNum { get; set; }

        public new PointInfoForConstruct CopyModel()
        {
            return (PointInfoForConstruct)MemberwiseClone();
        }
    }
}
