namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the PMS pack projects.
    /// </summary>
    public class PackProjectRequestModel
    {
    }
}
