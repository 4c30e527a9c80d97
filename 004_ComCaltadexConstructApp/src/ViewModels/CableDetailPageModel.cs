using System.Collections.Generic;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Picker sources and detail data for the cable detail page; these properties raise no change
    /// notification, so they must be filled before the page binds.
    /// </summary>
    public class CableDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// 电缆详情
        /// </summary>
        public CableDetailForConstruct cableDetail { get; set; }
        /// <summary>
        /// 电缆类型
        /// </summary>
        public List<PullDownListEntity> CableTypePicker { get; set; }

        /// <summary>
        /// 电缆状态
        /// </summary>
        public List<PullDownListEntity> CableStatePicker { get; set; }

        /// <summary>
        /// 回路
        /// </summary>
        public List<PullDownListEntity> LoopNumberPicker { get; set; }
        #region 自动创建
        /// <summary>
        /// 线路电压
        /// </summary>
        public List<PullDownListEntity> LineVoltagePicker { get; set; }
        /// <summary>
        /// 线路类型
        /// </summary>
        public List<PullDownListEntity> LineTypePicker { get; set; }
        /// <summary>
        /// 线路方式
        /// </summary>
        public List<PullDownListEntity> LineModePicker { get; set; }
        /// <summary>
        /// 线路方式 数据源
        /// </summary>
        public List<PullDownListEntity> LineModeDataSource { get; set; }
        /// <summary>
        /// 线路类型 数据源
        /// </summary>
        public List<PullDownListEntity> LineTypeDataSource { get; set; }
        /// <summary>
        /// 线路状态
        /// </summary>
        public List<PullDownListEntity> LineStatePicker { get; set; }
        /// <summary>
        /// 线路敷设方式
        /// </summary>
        public List<PullDownListEntity> LayingModePicker { get; set; }
        /// <summary>
        /// 屏蔽方式
        /// </summary>
        public List<PullDownListEntity> SortModePicker { get; set; }
        /// <summary>
        /// 屏蔽方式 数据源
        /// </summary>
        public List<PullDownListEntity> SortModeDataPicker { get; set; }
        /// <summary>
        /// 通道类型
        /// </summary>
        public List<PullDownListEntity> ProtectModePicker { get; set; }
        /// <summary>
        /// 挤包护套类型
        /// </summary>
        public List<PullDownListEntity> ChannelModelPicker { get; set; }

        /// <summary>
        /// 通道类型 数据源
        /// </summary>
        public List<PullDownListEntity> ProtectModeDataPicker { get; set; }
        #endregion
        /// <summary>
        /// 芯数选项
        /// </summary>
        public List<PullDownListEntity> CableNumberPicker { get; set; }
        /// <summary>
        /// 通道状态
        /// </summary>
        public List<PullDownListEntity> PassageStatePicker { get; set; }

        /// <summary>
        /// 线路是否分支
        /// </summary>
        public List<PullDownListEntity> IsBifurcatePicker { get; set; }
        /// <summary>
        /// 通道详情
        /// </summary>
        public PassageDetailForConstruct passageDetail { get; set; }
    }
}
