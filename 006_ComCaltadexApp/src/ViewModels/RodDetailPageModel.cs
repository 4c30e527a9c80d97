/*
 * Holds the state a rod detail page binds to, extending the shared point-detail model with the rod
 * record and picker lists for height, tip diameter, sort mode, switchgear, switch model, switch
 * state and broken flag, plus visibility flags and linkage lists. Most of its pickers have a
 * notifying wrapper; a few are plain auto-properties. SwitchModelSelectViewModel's SubmitHandle
 * writes a chosen model's key to Rod.SwitchModel and its value to SwitchModelValue through the rod
 * view model's pageModel.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.UIControlViews;
using System.Collections.ObjectModel;

namespace Com.Caltadex.App.ViewModels
{
    public class RodDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Plain auto-property with no notification; a change is seen only when the value is read
        /// again.
        /// </summary>
        public bool NotClickPoint { get; set; }

        bool _voltageCapacityBool;
        bool _sortModeBool;

        List<PullDownListEntity> _rodHeightPicker;
        List<PullDownListEntity> _rodTipDiameterPicker;
        bool _switchModelBool;
        List<PullDownListEntity> _switchgearPicker;
        List<PullDownListEntity> _switchModelPicker;
        List<PullDownListEntity> _switchStatePicker;
        string _switchModelValue;
        /// <summary>
        /// Starts true, so pickers show until IsShowPicker is set false.
        /// </summary>
        bool _isShowPicker = true;
        List<PullDownListEntity> _brokenFlagPicker;
        public RodDetail Rod { set; get; }
        /// <summary>
        /// SortModePicker notifies on replacement, while SortModeDataSource below is a plain
        /// auto-property; changing items inside either List raises nothing.
        /// </summary>
        List<PullDownListEntity> _sortModePicker { set; get; }
        public List<PullDownListEntity> SortModePicker
        {
            set
            {
                _sortModePicker = value;
                OnPropertyChanged("SortModePicker");
            }
            get
            {
                return _sortModePicker;
            }
        }

        public List<PullDownListEntity> SortModeDataSource { set; get; }

        public bool VoltageCapacityBool
        {
            set
            {
                _voltageCapacityBool = value;
                OnPropertyChanged("VoltageCapacityBool");
            }
            get
            {
                return _voltageCapacityBool;
            }
        }
        public bool SortModeBool
        {
            set
            {
                _sortModeBool = value;
                OnPropertyChanged("SortModeBool");
            }
            get
            {
                return _sortModeBool;
            }
        }

        public List<PullDownListEntity> RodHeightPicker
        {
            set
            {
                _rodHeightPicker = value;
                OnPropertyChanged("RodHeightPicker");
            }
            get
            {
                return _rodHeightPicker;
            }
        }

        //锥径
        public List<PullDownListEntity> RodTipDiameterPicker
        {
            set
            {
                _rodTipDiameterPicker = value;
                OnPropertyChanged("RodTipDiameterPicker");
            }
            get
            {
                return _rodTipDiameterPicker;
            }
        }


        
        //杆塔描述
        public List<PullDownListEntity> TypePicker { set; get; }
        /// <summary>
        /// TypePicker, RodMaterialPicker and PullLineNumberPicker are plain auto-properties, so a
        /// bound view sees a replaced list only when it reads the property again.
        /// </summary>
        public List<PullDownListEntity> RodMaterialPicker { set; get; }
        public List<PullDownListEntity> PullLineNumberPicker { set; get; }

        List<LinkageModel> _linkageModels { set; get; }
        /// <summary>
        /// A List: assigning a new list notifies, in-place changes do not.
        /// </summary>
        public List<LinkageModel> LinkageModels
        {
            set
            {
                _linkageModels = value;
                OnPropertyChanged("LinkageModels");
            }
            get
            {
                return _linkageModels;
            }
        }

        ObservableCollection<LinkDetailModel> _linkageItemsList { set; get; }
        /// <summary>
        /// Item changes notify through the ObservableCollection; this setter notifies only when the
        /// whole collection is replaced.
        /// </summary>
        public ObservableCollection<LinkDetailModel> LinkageItemsList
        {
            set
            {
                _linkageItemsList = value;
                OnPropertyChanged("LinkageItemsList");
            }
            get
            {
                return _linkageItemsList;
            }
        }

        /// <summary>
        /// Each wrapper below stores the value first and then raises PropertyChanged under its own
        /// name, so handlers read the new value.
        /// </summary>
        public bool SwitchModelBool
        {
            set
            {
                _switchModelBool = value;
                OnPropertyChanged("SwitchModelBool");
            }
            get
            {
                return _switchModelBool;
            }
        }
        public List<PullDownListEntity> SwitchgearPicker
        {
            set
            {
                _switchgearPicker = value;
                OnPropertyChanged("SwitchgearPicker");
            }
            get
            {
                return _switchgearPicker;
            }
        }

        /// <summary>
        /// Unlike SwitchModelPicker below, assigning SwitchModelDataSource raises no notification.
        /// </summary>
        public List<PullDownListEntity> SwitchModelDataSource { set; get; }
        public List<PullDownListEntity> SwitchModelPicker
        {
            set
            {
                _switchModelPicker = value;
                OnPropertyChanged("SwitchModelPicker");
            }
            get
            {
                return _switchModelPicker;
            }
        }

        public List<PullDownListEntity> SwitchStatePicker
        {
            set
            {
                _switchStatePicker = value;
                OnPropertyChanged("SwitchStatePicker");
            }
            get
            {
                return _switchStatePicker;
            }
        }

        /// <summary>
        /// Display text of the chosen switch model: on submit the selection view model sets this to
        /// the item's SelectedValue while Rod.SwitchModel takes its SelectedKey, and only when a
        /// model was selected.
        /// </summary>
        public string SwitchModelValue
        {
            set
            {
                _switchModelValue = value;
                OnPropertyChanged("SwitchModelValue");
            }
            get
            {
                return _switchModelValue;
            }
        }

        public bool IsShowPicker {
            set
            {
                _isShowPicker = value;
                OnPropertyChanged("IsShowPicker");
            }
            get
            {
                return _isShowPicker;
            }
        }

        /// <summary>
        /// Like the other pickers, a replaced list notifies but edits inside it do not.
        /// </summary>
        public List<PullDownListEntity> BrokenFlagPicker
        {
            set
            {
                _brokenFlagPicker = value;
                OnPropertyChanged("BrokenFlagPicker");
            }
            get
            {
                return _brokenFlagPicker;
            }
        }
    }
}
