namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// An offline package on the device: its download state and progress (Ration: percent).
    /// </summary>
    public class OfflinePackageInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int CurrentSize { get; set; }
        public int TotalSize { get; set; }
        public int Ration { get; set; }
        public bool IsUpdate { get; set; }
        public OfflinePackageStatus Status { get; set; }
    }
}
