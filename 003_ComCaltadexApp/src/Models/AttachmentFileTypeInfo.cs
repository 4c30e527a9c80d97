namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An attachment named in an upload by its id; the file itself is uploaded on its own after the data.
    /// </summary>
    public class AttachmentFileTypeInfo
    {
        public string fileId { get; set; }
    }
}
