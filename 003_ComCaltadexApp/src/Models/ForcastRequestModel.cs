using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the forecasts of the stored construction projects.
    /// </summary>
    public class ForcastRequestModel
    {
        public string Token { get; set; }

        public List<string> ProjectIds { get; set; }
    }
}
