using System;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction zone (标段) as the construction screens show it: the survey zone's fields
    /// and the ones construction adds.
    /// </summary>
    public class ZoneInfoDetailForConstruct : ZoneInfoDetail
    {
        public string State { get; set; }

        public string Batch { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string CityId { get; set; }

        public string MovingRange { get; set; }

        public string UpperProjectProcess { get; set; }

        public string UpperProjectState { get; set; }

        /// <summary>
        /// The survey's state as the enum whose number (or, for a STATE cell the app appends, name)
        /// the STATE cell holds; NOMAL for any other value.
        /// </summary>
        public SurveyStateEnum SurveyStateEnumValue =>
            Enum.TryParse(SurveyStateValue, out SurveyStateEnum state) && Enum.IsDefined(typeof(SurveyStateEnum), state) ? state : SurveyStateEnum.NOMAL;
    }
}
