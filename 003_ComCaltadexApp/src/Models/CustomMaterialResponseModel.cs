using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The server's answer to submitted custom materials: each material, flagged where it repeats one the server holds.
    /// </summary>
    public class CustomMaterialResponseModel
    {
        public List<MaterialTemplate> ResMaterials { get; set; }
    }
}
