using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A batch change of the loops on the line from a start point to an end point: the kind of
    /// change (Type), the loops that leave the start point (LoopDetails) and all loops of the line
    /// (AllLoopDetails).
    /// </summary>
    public class BatchSetLoopsModel
    {
        public int Type { get; set; }

        public string StartPointId { get; set; }

        public string StartPointCode { get; set; }

        public string EndPointId { get; set; }

        public string EndPointCode { get; set; }

        public List<LoopDetail> LoopDetails { get; set; }

        public List<LoopDetail> AllLoopDetails { get; set; }
    }
}
