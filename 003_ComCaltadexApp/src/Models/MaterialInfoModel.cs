using System.Collections.Generic;
using System.Windows.Input;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One line of a material form as InfoStackLayout draws it: ItemType 0 a label and its value,
    /// 1 an editable value, 2 a signature (its pictures and the command that adds one).
    /// </summary>
    public class MaterialInfoModel
    {
        public string FormLabel { get; set; }

        public string FormValue { get; set; }

        public string Key { get; set; }

        public int ItemType { get; set; }

        public bool IsEnabled { get; set; }

        public ICommand AddImageCommand { get; set; }

        public List<string> Images { get; set; }
    }
}
