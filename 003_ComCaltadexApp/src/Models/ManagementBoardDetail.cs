namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One row of the management board: the unit's id and its six shown values.
    /// </summary>
    public class ManagementBoardDetail
    {
        public string Id { get; set; }
        public string FirstColumnValue { get; set; }
        public string SecondColumnValue { get; set; }
        public string ThirdColumnValue { get; set; }
        public string FourthColumnValue { get; set; }
        public string FifthColumnValue { get; set; }
        public string SixthColumnValue { get; set; }
    }
}
