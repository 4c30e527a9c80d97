namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A transformer and the two poles it stands on.
    /// </summary>
    public class TransformerInfo
    {
        public string transformerId { get; set; }
        public string mainRodId { get; set; }
        public string subRodId { get; set; }
    }
}
