namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of an arrival check (MATERIA_SUBMIT) of the arrival Id.
    /// </summary>
    public class SubmitMaterialRequest
    {
        public string Token { get; set; }
        public UserDeviceInfo UserDeviceInfo { get; set; }
        public string Id { get; set; }
        public string Signee { get; set; }
        public string SigneePhone { get; set; }
        public string Carrier { get; set; }
        public string CarrierPhone { get; set; }
        public string ArrivalNum { get; set; }
        public string ArrivalTime { get; set; }
        public string ArrivalRemark { get; set; }
    }
}
