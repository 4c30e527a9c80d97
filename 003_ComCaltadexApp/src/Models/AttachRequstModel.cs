namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an attachment upload or download: the attachment (AttachType "0" photo, "1" voice) of a point; an upload carries its file as AttachSource.
    /// </summary>
    public class AttachRequstModel
    {
        public string Token { get; set; }
        public string AttachId { get; set; }
        public string AttachType { get; set; }
        public string PointId { get; set; }
        public byte[] AttachSource { get; set; }
    }
}
