namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A PMS pack project as its list shows it (the server's field names).
    /// </summary>
    public class PackProjectListPageModel
    {
        public string ItemId { get; set; }

        public string Xmdm { get; set; }

        public string Xmmc { get; set; }

        public string Xmmx { get; set; }

        public string Xmzt { get; set; }

        public string Pcmc { get; set; }

        public string Pcnd { get; set; }

        public string Ssdsmc { get; set; }

        public string Ssdwid { get; set; }

        public string Ssdwmc { get; set; }

        public string Wbsm { get; set; }

        public string Dtgcgs { get; set; }

        public string Ztz { get; set; }
    }
}
