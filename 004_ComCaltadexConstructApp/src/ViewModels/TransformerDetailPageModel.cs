/*
 * Extends PointDetailPageModel with the transformer record and four option lists for main and side
 * tower numbers and transformer status; all are auto-properties, so assigning them raises no
 * PropertyChanged.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class TransformerDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// 变台详情属性
        /// </summary>
        public TransformerDetailForConstruct transformerDetail { get; set; }

        #region 变压器属性
        public List<PullDownListEntity> MainTowerIdPicker { get; set; }//主杆编号数据源

        public List<PullDownListEntity> SideTowerIdPicker { get; set; }//副杆编号数据源

        public List<PullDownListEntity> TransformerStatus { get; set; }//变压器状态数据源

        public List<PullDownListEntity> SideTowerSource { get; set; }//副杆数据源
        #endregion
    }
}
