/*
 * Wraps each use-condition entry of one overhead template in a display model. Each model carries
 * the entry and a checked or unchecked image chosen by IsUse. One condition's setting value is
 * rewritten for display first.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using System.Collections.Generic;

namespace Com.Caltadex.App.ViewModels
{
    public class OverheadUseConditionViewModel : BaseViewModels
    {
        public List<OverheadUseConditionModel> JkSource { get; set; }
        private IJKlibUseConditionBll _jKlibUseConditionBll = JKlibUseConditionBll.GetInstance();

        public OverheadUseConditionViewModel(string templateId)
        {
            var list = _jKlibUseConditionBll.GetGroupEntityByJkId(templateId);
            List <OverheadUseConditionModel> standardDesignUseConModelList = new List<OverheadUseConditionModel>();
            foreach (var item in list)
            {
                var standardDesignUseConModel = new OverheadUseConditionModel();
                // Only the "同杆架设" condition is rewritten: "False" becomes "否" and any other value,
                // including null, becomes "是". This changes the entry object itself.
                if (item.Condition == "同杆架设")
                {
                    item.SettingValue = item.SettingValue == "False" ? "否" : "是";
                }
                standardDesignUseConModel.JKlibUseCondition = item;
                // IsUse picks the embedded image resource: true gives the checked image and false
                // the unchecked one.
                standardDesignUseConModel.ImageSource = item.IsUse ? "JaltaTor.Common.Images.checked.png" : "JaltaTor.Common.Images.unchecked.png";
                standardDesignUseConModelList.Add(standardDesignUseConModel);
            }
            JkSource = standardDesignUseConModelList;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);
    }
}
