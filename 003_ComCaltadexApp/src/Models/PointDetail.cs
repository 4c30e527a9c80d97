using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A survey point's form, typed: what all point kinds share. A kind's detail is made from the
    /// point's cell-model rows by an explicit conversion (the row of Key "ROD_CODE" gives RodCode and
    /// RodCodeLabel, see CellModelInfo.ToDetail); PointInfoId is the point the rows belong to.
    /// </summary>
    public class PointDetail
    {
        public string MainId { get; set; }
        public string PointInfoId { get; set; }
        public string SureyInfoId { get; set; }
        public string SureyTime { get; set; }
        public string Code { get; set; }
        public string Parent { get; set; }
        public string ParentLabel { get; set; }
        public string Distance { get; set; }
        public string FilePath { get; set; }
        public string LoopNumber { get; set; }
        public string Altitude { get; set; }
        public string AltitudeLabel { get; set; } = "海拔";
        public string Remarks { get; set; }
        public string RemarksLabel { get; set; }
        public string RecorderFilePath { get; set; }
        public string RecorderTimeSpan { get; set; }
        public string LatLng { get; set; }
        public string parentType { get; set; }

        /// <summary>
        /// The photos' file paths.
        /// </summary>
        public List<string> PhotoList { get; set; } = new List<string>();

        /// <summary>
        /// Whether the point's rows are stored already (an existing point, opened again) rather than being added.
        /// </summary>
        public bool isExistence { get; set; }

        /// <summary>
        /// Set while the camera is open for the point, so the page keeps its entries.
        /// </summary>
        public bool IsStartPicChoose { get; set; }

        /// <summary>
        /// The altitude of the location fix, in metres.
        /// </summary>
        public void SetAltitude(double altitude)
        {
            Altitude = altitude.ToString("0.##");
        }

        /// <summary>
        /// Row keys whose property is not named after them.
        /// </summary>
        private static readonly Dictionary<string, string> Names = new Dictionary<string, string>
        {
            { "ID", nameof(PointInfoId) }, { "SUREY_ID", nameof(SureyInfoId) }, { "MEDIA_PATH", nameof(FilePath) },
            { "SWITCHGEAR_TYPE", "Switchgear" }, { "SWITCHGEAR_MODEL", "SwitchModel" }, { "SWITCHGEAR_STATE", "SwitchState" }
        };

        /// <summary>
        /// The point's rows, back from its form (what the page keeps elsewhere, as the recording
        /// and the parent's kind, is no row).
        /// </summary>
        protected virtual List<CellModelInfoForPoint> ToRows()
        {
            return CellModelInfo.ToRows<CellModelInfoForPoint>(this, PointInfoId ?? MainId, Names, nameof(MainId), nameof(parentType), nameof(LatLng), nameof(RecorderFilePath), nameof(RecorderTimeSpan));
        }

        public static implicit operator List<CellModelInfoForPoint>(PointDetail detail)
        {
            return detail.ToRows();
        }

        protected static TDetail FromRows<TDetail>(List<CellModelInfoForPoint> rows) where TDetail : PointDetail, new()
        {
            var detail = CellModelInfo.ToDetail<TDetail>(rows, Names);
            detail.PointInfoId = rows?.FirstOrDefault()?.MainId;
            detail.isExistence = rows?.Count > 0;
            return detail;
        }
    }
}
