namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of a component (ZjId) with its number in that component.
    /// </summary>
    public class MaterialTemplateZjExtend
    {
        public string Id { get; set; }
        public string MaterialNum { get; set; }
        public string ZjId { get; set; }
    }
}
