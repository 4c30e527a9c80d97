using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An acceptance standard card of a material awaiting rectification (MaterialId is the rectification's
    /// id): its code, whether a device (设备) or a material (材料) was accepted, and the device's numbers or
    /// the material's counts.
    /// </summary>
    public class RectificationCardInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MaterialId { get; set; }

        public string Code { get; set; }

        public string AcceptType { get; set; }

        public string MaterialCode { get; set; }

        public string Manufacturer { get; set; }

        public string DeviceModel { get; set; }

        public string ReciveCount { get; set; }

        public string SampleCount { get; set; }

        public string TestCount { get; set; }

        public string UnqualifCount { get; set; }
    }
}
