namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the single projects of a PMS pack project.
    /// </summary>
    public class SingleProjectRequestModel
    {
    }
}
