namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an attachment upload by record (Id): the file (AttachSource) of a point or record and its kind.
    /// </summary>
    public class AttachmentUploadRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
        public string AttachId { get; set; }
        public string AttachType { get; set; }
        public string ImageType { get; set; }
        public string PointId { get; set; }
        public byte[] AttachSource { get; set; }
    }
}
