namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a refusal (REFUSE_REASON) of the delivered material yszId: the result (拒签), the
    /// reason, the photos (a JSON list of AttachFile) and who refused it.
    /// </summary>
    public class RefuseReasonMaterialRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string yszId { get; set; }
        public string auditResult { get; set; }
        public string auditOpinion { get; set; }
        public string enclosure { get; set; }
        public string created { get; set; }
        public string createdName { get; set; }
    }
}
