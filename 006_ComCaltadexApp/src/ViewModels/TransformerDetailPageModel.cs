/*
 * Holds the state a transformer detail page binds to: the shared point-detail model plus the
 * transformer record and picker lists, all plain auto-properties that raise no change
 * notification.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.ViewModels
{
    public class TransformerDetailPageModel:PointDetailPageModel
    {
        public TransformerDetail transformerDetail { set; get; }
        public List<PullDownListEntity> MainTowerIdPicker { set; get; }
        public List<PullDownListEntity> SideTowerIdPicker { set; get; }
        public List<PullDownListEntity> SideTowerSource { set; get; }
        //安装方式
        public List<PullDownListEntity> InstallTypePicker { set; get; }
    }
}
