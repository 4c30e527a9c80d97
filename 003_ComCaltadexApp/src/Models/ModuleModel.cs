namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A module (component) of the library as the module picker lists it.
    /// </summary>
    public class ModuleModel
    {
        public ModuleModel(ZJlib module)
        {
            Id = module.Id;
        }

        public string Id { get; set; }
    }
}
