namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a construction attachment upload or download: adds the point's kind, the image's kind and its note.
    /// </summary>
    public class AttachRequstModelForConstruct : AttachRequstModel
    {
        public string PointType { get; set; }
        public string ImageType { get; set; }
        public string Notes { get; set; }
    }
}
