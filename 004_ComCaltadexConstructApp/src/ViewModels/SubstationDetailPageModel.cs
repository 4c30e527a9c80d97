/*
 * Extends PointDetailPageModel with the substation record, the passage record and the option lists
 * for the passage section's dropdowns. Every member declared here is an auto-property, so a bound
 * view is not told when any of them is reassigned; only the inherited flags notify.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class SubstationDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// 变电站详情属性
        /// </summary>
        public SubstationDetailForConstruct substation { get; set; }

        #region 通道属性
        /// <summary>
        /// Passage record shown alongside the substation; it starts null until assigned.
        /// </summary>
        public PassageDetailForConstruct passageDetail { get; set; } //通道详情数据

        public List<PullDownListEntity> LoopNumberPicker { get; set; }//回路数Datasource 

        public List<PullDownListEntity> LineVoltagePicker { get; set; }//电压等级Picker

        public List<PullDownListEntity> LineTypePicker { get; set; }//线路类型Picker

        public List<PullDownListEntity> LineModePicker { get; set; }//线路型式Picker

        /// <summary>
        /// Line mode, line type, sort mode and protect mode each have two separate lists, one named
        /// Picker and one named DataSource or DataPicker; nothing in this class keeps each pair in
        /// step.
        /// </summary>
        public List<PullDownListEntity> LineModeDataSource { get; set; }//线路型式Picker

        public List<PullDownListEntity> LineTypeDataSource { get; set; }//线路类型Picker

        public List<PullDownListEntity> LineStatePicker { get; set; }//现有线状态Picker

        public List<PullDownListEntity> LayingModePicker { get; set; }//敷设方式Picker

        public List<PullDownListEntity> SortModePicker { get; set; }//电缆型号Picker

        public List<PullDownListEntity> SortModeDataPicker { get; set; }//电缆型号Datasource

        public List<PullDownListEntity> ProtectModePicker { get; set; }//保护方式

        public List<PullDownListEntity> ChannelModelPicker { get; set; }//通道类型

        public List<PullDownListEntity> ProtectModeDataPicker { get; set; }//保护方式Datsource

        public List<PullDownListEntity> CableNumberPicker { get; set; }//电缆根数下拉框

        public List<PullDownListEntity> PassageStatePicker { get; set; }//通道转态下拉框

        public List<PullDownListEntity> IsBifurcatePicker { get; set; } //是否分支下拉框数据源
        #endregion
    }
}
