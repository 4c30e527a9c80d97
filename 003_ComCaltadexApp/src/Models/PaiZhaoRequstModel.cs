using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Uploads the photos taken for a zone (UserAddPhotoPage), their files' bytes in one request.
    /// </summary>
    public class PaiZhaoRequstModel
    {
        public string Token { get; set; }

        public string ZoneId { get; set; }

        public List<byte[]> AttachSourceList { get; set; }

        public string ImageType { get; set; }

        public string AttachType { get; set; }

        public string Notes { get; set; }

        public UserDeviceInfo UserDeviceInfo { get; set; }
    }
}
