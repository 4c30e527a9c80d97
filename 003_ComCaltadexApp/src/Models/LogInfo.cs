using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A supervision log kept on the device (its project ProID), with its upload state.
    /// </summary>
    public class LogInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string ProID { get; set; }

        public string LogDate { get; set; }

        public string LogBody { get; set; }

        public string DayWeather { get; set; }

        public string NightWeather { get; set; }

        public string MaxTemperature { get; set; }

        public string MinTemperature { get; set; }

        public string CreatePerson { get; set; }

        public string CreateTime { get; set; }

        public string BelongUnit { get; set; }

        public string UploadState { get; set; }

        public string UploadTime { get; set; }

        public string DayDetail { get; set; }

        public string Day { get; set; }
    }
}
