namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A file named in a request: its attachment id and file name.
    /// </summary>
    public class AttachFile
    {
        public string fileId { get; set; }
        public string fileName { get; set; }
    }
}
