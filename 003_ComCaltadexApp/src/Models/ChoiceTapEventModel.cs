namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Handed to a ChoiceLayout's TapCommand: the tapped option and whether it is now chosen.
    /// </summary>
    public class ChoiceTapEventModel
    {
        public string Id { get; set; }
        public bool IsSelection { get; set; }
    }
}
