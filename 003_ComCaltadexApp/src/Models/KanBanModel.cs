namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The management board's filter (years, batches, professional types, the group drilled into), with the column the rows are sorted by.
    /// </summary>
    public class KanBanModel : MaterialFliterModel
    {
        public string sortName { get; set; }
    }
}
