namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The face photos of a work order's (Id) safety officer (aqyPhoto) and leader (fzrPhoto), by their attachment ids.
    /// </summary>
    public class WorkerMatchList
    {
        public string Id { get; set; }
        public string aqyPhoto { get; set; }
        public string fzrPhoto { get; set; }
    }
}
