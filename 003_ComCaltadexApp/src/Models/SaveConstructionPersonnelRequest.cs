namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a new team member (SAVE_PERSON, under TeamId) or of a member's changes (UPDATE_PERSON, by Id).
    /// </summary>
    public class SaveConstructionPersonnelRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
        public string TeamId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string IdCard { get; set; }
        public string Gender { get; set; }
        public string Age { get; set; }
        public string Post { get; set; }
    }
}
