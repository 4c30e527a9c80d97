/*
 * Loads, in the constructor, the property entries grouped for one overhead template id into
 * JkSource and exposes a finish command.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using System.Collections.Generic;

namespace Com.Caltadex.App.ViewModels
{
    public class OverheadStandardDesignAttrViewModel : BaseViewModels
    {
        public List<JkProperty> JkSource { get; set; }
        private IJKPropertyBll _jKPropertyBll = JKPropertyBll.GetInstance();

        public OverheadStandardDesignAttrViewModel(string templateId)
        {
            JkSource = _jKPropertyBll.GetGroupEntityByJkId(templateId);
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
    }
}
