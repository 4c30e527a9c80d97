/*
 * Loads, in the constructor, the property entries grouped for one template id and exposes them as
 * DlSource, along with a finish command.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using System.Collections.Generic;

namespace Com.Caltadex.App.ViewModels
{
    public class CableStandardDesignAttrViewModel : BaseViewModels
    {
        public List<DlProperty> DlSource { get; set; }
        private IDlPropertyBll _dlPropertyBll = DlPropertyBll.GetInstance();
        public CableStandardDesignAttrViewModel(string templateId)
        {
            DlSource = _dlPropertyBll.GetGroupEntityByDlId(templateId);
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
    }
}
