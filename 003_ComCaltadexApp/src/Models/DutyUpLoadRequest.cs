namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of a duty sheet's upload (DUTY_UPLOAD): the sign list's Id.
    /// </summary>
    public class DutyUpLoadRequest : IdRequestModel
    {
    }
}
