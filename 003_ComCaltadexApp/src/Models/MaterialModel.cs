namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material of the library as the material picker lists it.
    /// </summary>
    public class MaterialModel
    {
        public MaterialModel(MaterialTemplate template)
        {
            Id = template.Id;
        }

        public string Id { get; set; }
    }
}
