/*
 * Base view model for the point detail pages: it implements INotifyPropertyChanged and holds the
 * state the detail pages share, such as the point type, the connected coordinate list, segment and
 * location visibility, input enablement, loop number visibility, line voltage and pickers.
 * Subclasses add their own properties and raise notifications through the public
 * OnPropertyChanged.
 */
using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;
using System.Collections.Generic;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public class PointDetailPageModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Public fields, not properties: assigning pointDetailTypeEnum or destCoorList raises no
        /// notification.
        /// </summary>
        public PointDetailTypeEnum pointDetailTypeEnum;
        //目标相连导线坐标
        public List<Coordinate> destCoorList;

        /// <summary>
        /// Each backing field here pairs with a wrapper whose setter stores and then notifies,
        /// except IsEnable and ParentPicker, which are plain auto-properties.
        /// </summary>
        bool _isSegmentVisble;
        public bool IsSegmentVisble
        {
            set
            {
                _isSegmentVisble = value;
                OnPropertyChanged("IsSegmentVisble");
            }
            get
            {
                return _isSegmentVisble;
            }
        }

        //输入区域可用性
        public bool IsEnable { set; get; }

        //巡视浏览按钮
        bool _seeLargePicBool;
        public bool SeeLargePicBool
        {
            set
            {
                _seeLargePicBool = value;
                OnPropertyChanged("SeeLargePicBool");
            }
            get
            {
                return _seeLargePicBool;
            }
        }
        //是否关联杆塔
        public List<PullDownListEntity> ParentPicker { set; get; }


        bool _loopNumberBool;
        public bool LoopNumberBool
        {
            set
            {
                _loopNumberBool = value;
                OnPropertyChanged("LoopNumberBool");
            }
            get
            {
                return _loopNumberBool;
            }
        }


        string _lineVoltage;
        public string LineVoltage
        {
            set
            {
                _lineVoltage = value;
                OnPropertyChanged("LineVoltage");
            }
            get
            {
                return _lineVoltage;
            }
        }

        /// <summary>
        /// Starts true, so the location controls count as visible until something sets this false.
        /// </summary>
        bool _isFDAndSXLocationVisble = true;
        public bool IsFDAndSXLocationVisble
        {
            set
            {
                _isFDAndSXLocationVisble = value;
                OnPropertyChanged("IsFDAndSXLocationVisble");
            }
            get
            {
                return _isFDAndSXLocationVisble;
            }
        }

        List<PullDownListEntity> _pointStatePicker;
        //杆塔状态
        public List<PullDownListEntity> PointStatePicker
        {
            set
            {
                _pointStatePicker = value;
                OnPropertyChanged("PointStatePicker");
            }
            get
            {
                return _pointStatePicker;
            }
        }

        #region Interface members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public so subclasses and page code can raise notifications for their own properties;
        /// with no subscriber PropertyChanged is null and the call does nothing. The name string
        /// must equal the property name for a binding to refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
