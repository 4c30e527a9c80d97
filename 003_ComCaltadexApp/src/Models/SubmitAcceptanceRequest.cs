namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the submit of acceptance tables (ADD_MATERI_TABLE); no screen sends one.
    /// </summary>
    public class SubmitAcceptanceRequest
    {
    }
}
