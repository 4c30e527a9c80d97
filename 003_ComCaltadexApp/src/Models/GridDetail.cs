using System.Windows.Input;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A module button of the home page: its name, its image (an embedded resource name) and
    /// what a tap does.
    /// </summary>
    public class GridDetail
    {
        public string Name { get; set; }

        public string ImgSource { get; set; }

        public ICommand BtnCommand { get; set; }
    }
}
