using System.Collections.Generic;
using System.ComponentModel;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The typed form of the pole or tower. The height and tip diameter that the linkage rules set,
    /// and the sort mode and switch model and state that the loops and the switchgear set, are
    /// shown by their pickers (they raise their change).
    /// </summary>
    public class RodDetail : PointDetail, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        string rodHeight, rodTipDiameter, sortMode, switchModel, switchState;

        /// <summary>
        /// A new rod's form has its fields' labels (a stored rod's rows bring theirs).
        /// </summary>
        public RodDetail()
        {
            ParentLabel = "父节点";
            AltitudeLabel = "海拔";
            RemarksLabel = "备注";
        }

        public string RodCode { get; set; }
        public string RodCodeLabel { get; set; } = "杆号";
        public string RodHeight { get { return rodHeight; } set { rodHeight = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RodHeight))); } }
        public string RodHeightLabel { get; set; } = "杆塔高度";
        public string RodMaterial { get; set; }
        public string RodMaterialLabel { get; set; } = "杆塔材质";
        public string RodState { get; set; }
        public string RodStateLabel { get; set; } = "杆塔状态";
        public string RodTipDiameter { get { return rodTipDiameter; } set { rodTipDiameter = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(RodTipDiameter))); } }
        public string RodTipDiameterLabel { get; set; } = "梢径";
        public string RodType { get; set; }
        public string RodTypeLabel { get; set; } = "杆塔类型";
        public string SortMode { get { return sortMode; } set { sortMode = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SortMode))); } }
        public string SortModeLabel { get; set; } = "排列方式";
        public string SwitchModel { get { return switchModel; } set { switchModel = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SwitchModel))); } }
        public string SwitchModelLabel { get; set; } = "柱上开关设备型号";
        public string SwitchState { get { return switchState; } set { switchState = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SwitchState))); } }
        public string SwitchStateLabel { get; set; } = "柱上开关设备状态";
        public string Switchgear { get; set; }
        public string SwitchgearLabel { get; set; } = "柱上开关设备类型";
        public string SegmentMode { get; set; }
        public string PullLineNumber { get; set; }
        public string BrokenFlag { get; set; }

        public static explicit operator RodDetail(List<CellModelInfoForPoint> rows)
        {
            return FromRows<RodDetail>(rows);
        }
    }
}
