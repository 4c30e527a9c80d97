namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Asks for the file types and files of a PMS project.
    /// </summary>
    public class GetPMSProjectDetailListRequestModel
    {
    }
}
