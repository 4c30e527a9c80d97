namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the staff qualification list: who, and of which company.
    /// </summary>
    public class StaffQueryDetail
    {
        public string Id { get; set; }
        public string PersonName { get; set; }
        public string PersonSex { get; set; }
        public string PersonAge { get; set; }
        public string PersonIdentify { get; set; }
        public string PersonCompany { get; set; }
    }
}
