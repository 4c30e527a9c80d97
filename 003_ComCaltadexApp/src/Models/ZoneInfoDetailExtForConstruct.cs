namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction zone as a row of the project lists, with its check box state.
    /// </summary>
    public class ZoneInfoDetailExtForConstruct : ZoneInfoDetailForConstruct
    {
        public ZoneInfoDetailExtForConstruct(ZoneInfoDetailForConstruct detail)
        {
            foreach (var property in typeof(ZoneInfoDetailForConstruct).GetProperties())
            {
                if (property.CanWrite)
                {
                    property.SetValue(this, property.GetValue(detail));
                }
            }
        }

        public bool IsChecked { get; set; }

        public bool IsShowCheckBox { get; set; }

        public bool IsLastItem { get; set; }

        /// <summary>
        /// Whether the zone can be checked; a project is checked when all its enabled zones are.
        /// </summary>
        public bool IsEnabled { get; set; } = true;

        /// <summary>
        /// Whether the zone is finished, submitted or reported: the states the report takes (ZoneDictionary).
        /// </summary>
        public bool IsFinished => ZoneDictionary.GetZoneFinishStateDictionary().ContainsKey(SurveyStateValue);
    }
}
