using System.Collections.Generic;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The survey states of construction zones, by their raw STATE value (the state's number, as
    /// the first-commit code reads it).
    /// </summary>
    public static class ZoneDictionary
    {
        /// <summary>
        /// The state a zone's survey takes once its batch is submitted, by the state it had: the
        /// finished and submitted zones (the ones the submit list offers) become reported.
        /// </summary>
        public static Dictionary<string, string> GetZoneFinishStateDictionary()
        {
            return new Dictionary<string, string>
            {
                { ((int)SurveyStateEnum.FINISHED).ToString(), ((int)SurveyStateEnum.REPORTED).ToString() },
                { ((int)SurveyStateEnum.SUBMITED).ToString(), ((int)SurveyStateEnum.REPORTED).ToString() },
                { ((int)SurveyStateEnum.REPORTED).ToString(), ((int)SurveyStateEnum.REPORTED).ToString() }
            };
        }
    }
}
