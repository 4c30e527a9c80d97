/*
 * Extends PointDetailPageModel with the data for a rod detail page: the rod record, a click flag,
 * and many PullDownListEntity lists that feed dropdowns. Most lists are plain auto-properties that
 * raise no notification; only SortModePicker, SortModeBool and VoltageCapacityBool call the
 * inherited OnPropertyChanged when set. LoopNumberBool, the photo and recording helpers and the
 * notes dictionary come from the base class, so a rod page binds to both levels through the single
 * inherited PropertyChanged event.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class RodDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-properties; setting NotClickPoint or Rod raises no PropertyChanged.
        /// </summary>
        public bool NotClickPoint { get; set; }//杆塔详情是否可以点击
        public RodDetailForConstruct Rod { get; set; }

        /// <summary>
        /// 拉线个数下拉框数据源
        /// </summary>
        public List<PullDownListEntity> PullLineNumberPicker { get; set; }

        /// <summary>
        /// 是否使用旧料数据源
        /// </summary>
        public List<PullDownListEntity> UseOldMaterialsPicker { get; set; }

        /// <summary>
        /// 回路数下拉框数据源
        /// </summary>
        public List<PullDownListEntity> LoopNumberPicker { get; set; }

        /// <summary>
        /// 勘察杆型数据源
        /// </summary>
        private List<PullDownListEntity> _sortModePicker;

        /// <summary>
        /// 勘察杆型数据源
        /// </summary>
        public List<PullDownListEntity> SortModeDataSource { get; set; }

        /// <summary>
        /// 终端(分段)杆型数据源
        /// </summary>
        public List<PullDownListEntity> SegmentModePicker { get; set; }

        /// <summary>
        /// 杆型数据源
        /// </summary>
        public List<PullDownListEntity> SortModePicker
        {
            // Backed by _sortModePicker, a list separate from SortModeDataSource; assigning
            // SortModeDataSource does not change what SortModePicker returns, and only
            // SortModePicker's setter notifies the view.
            get { return _sortModePicker; }
            set
            {
                _sortModePicker = value;
                OnPropertyChanged("SortModePicker");
            }
        }

        /// <summary>
        /// 杆梢直径
        /// </summary>
        public List<PullDownListEntity> RodTipDiameterPicker { get; set; }

        /// <summary>
        /// 杆材质数据源
        /// </summary>
        public List<PullDownListEntity> RodMaterialPicker { get; set; }

        /// <summary>
        /// 电压等级数据源
        /// </summary>
        public List<PullDownListEntity> LineVoltagePicker { get; set; }

        /// <summary>
        /// 线路类型数据源
        /// </summary>
        public List<PullDownListEntity> LineTypeDataSource { get; set; }

        /// <summary>
        /// 线路类型数据源
        /// </summary>
        public List<PullDownListEntity> LineModeDataSource { get; set; }

        /// <summary>
        /// 基础型式数据源
        /// </summary>
        public List<PullDownListEntity> BasicFormPicker { get; set; }

        /// <summary>
        /// 是否分支数据源
        /// </summary>
        public List<PullDownListEntity> IsBifurcatePicker { get; set; }

        /// <summary>
        /// 现有线状态 数据源
        /// </summary>
        public List<PullDownListEntity> LineStatePicker { get; set; }


        /// <summary>
        /// 旧料按钮是否可以点击
        /// </summary>
        private bool _sortModeBool;
        /// <summary>
        /// Raises SortModeBool through the base OnPropertyChanged, which subscribers of the
        /// inherited PropertyChanged event receive.
        /// </summary>
        public bool SortModeBool
        {
            get { return _sortModeBool; }
            set
            {
                // The field is set before the name is raised, so handlers reading SortModeBool
                // during the event see the new value.
                _sortModeBool = value;
                OnPropertyChanged("SortModeBool");
            }
        }

        /// <summary>
        /// 杆高数据源
        /// </summary>
        public List<PullDownListEntity> RodHeightPicker { get; set; }

        #region 公用属性
        /// <summary>
        /// 电压容量减少列是否可以点击
        /// </summary>
        private bool _voltageCapacityBool;
        /// <summary>
        /// Starts false like the other flags; setting it notifies bound views, unlike the picker
        /// lists around it.
        /// </summary>
        public bool VoltageCapacityBool
        {
            get { return _voltageCapacityBool; }
            set
            {
                _voltageCapacityBool = value;
                OnPropertyChanged("VoltageCapacityBool");
            }
        }

        /// <summary>
        /// 变电站杆塔类型
        /// </summary>
        public List<PullDownListEntity> TypePicker { get; set; }

        /// <summary>
        /// 变电站杆塔运行状态
        /// </summary>
        public List<PullDownListEntity> StatePicker { get; set; }

        /// <summary>
        /// 是否有变压器
        /// </summary>
        public List<PullDownListEntity> HasTransformerPicker { get; set; }
        #endregion
    }
}
