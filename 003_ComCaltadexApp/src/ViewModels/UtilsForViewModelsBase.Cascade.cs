using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// The choices of a cascaded picker (entries hang under their parent's key by ParentValue):
        /// with no current key, those under the parent picker's first choice; else the "V3" entries
        /// under the current key's parent, plus the "V2" entry of the current key itself.
        /// </summary>
        public static List<PullDownListEntity> InitSelectedPickerDataSource(List<PullDownListEntity> dataSource, List<PullDownListEntity> parentDataSource, string key)
        {
            string defaultParent = parentDataSource?.FirstOrDefault()?.Key;
            if (string.IsNullOrEmpty(key))
            {
                return dataSource.FindAll(x => x.ParentValue == defaultParent);
            }
            PullDownListEntity current = dataSource.Find(x => x.Key == key);
            string parentView = current == null ? "" : current.ParentValue ?? defaultParent;
            return dataSource.FindAll(x => x.ParentValue == parentView && x.ApiVersion?.ToUpper() == "V3" || (x.Key == key && x.ApiVersion?.ToUpper() == "V2"));
        }

        /// <summary>
        /// Whether a cascaded picker's choice (key) hangs under its parent's choice (parentKey);
        /// tells the user (label) when it does not. An empty choice passes.
        /// </summary>
        public static bool CasecadeDataValidate(List<PullDownListEntity> dataSource, string parentKey, string key, string label)
        {
            if (string.IsNullOrEmpty(key) || dataSource.Any(x => x.Key == key && x.ParentValue == parentKey))
            {
                return true;
            }
            AlertUtils.DisplayAlert(new DisplayToastOptionModel(label + "与上级选项不匹配，请重新选择", false));
            return false;
        }
    }
}
