using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A file type of a PMS project and its files (name to path).
    /// </summary>
    public class PhotoUploadDetail
    {
        public string name { get; set; }

        public string filetypeId { get; set; }

        public Dictionary<string, string> imagePaths { get; set; }
    }
}
