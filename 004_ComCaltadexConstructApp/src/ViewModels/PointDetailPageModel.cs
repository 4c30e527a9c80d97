/*
 * Base view model for the rod, substation and transformer detail pages: it holds the point being
 * shown, recording and photo helpers, a notes dictionary, a parent picker list and a few flags.
 * Only the three bool properties with backing fields raise PropertyChanged; the auto-properties
 * and the currentPoint field change silently, so a bound view is not told when they are
 * reassigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class PointDetailPageModel : INotifyPropertyChanged
    {
        private bool _isSegmentVisble;

        public bool IsSegmentVisble //金属保护段
        {
            get { return _isSegmentVisble; }
            set
            {
                _isSegmentVisble = value;
                OnPropertyChanged("IsSegmentVisble");
            }
        }

        private bool _isxblxVisble;

        public bool IsxblxVisble
        {
            get { return _isxblxVisble; }
            set
            {
                _isxblxVisble = value;
                OnPropertyChanged("IsxblxVisble");
            }
        }
        /// <summary>
        /// IsEnable is an auto-property, so changing it raises no PropertyChanged event.
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// Public field holding the point whose details are shown; being a field, reassigning it
        /// notifies nothing.
        /// </summary>
        public PointInfoForConstruct currentPoint;

        /// <summary>
        /// 录音工具类
        /// </summary>
        public VoiceRecordUtils voiceRecordUtils { get; set; }

        /// <summary>
        /// 拍照工具类
        /// </summary>
        public PhotoUtils photoUtils { get; set; }

        /// <summary>
        /// 全景照片工具类
        /// </summary>
        public PhotoUtils YbPhotoUtils { get; set; }

        /// <summary>
        /// 切图照片工具类
        /// </summary>
        public PhotoUtils QmPhotoUtils { get; set; }

        /// <summary>
        /// 备注字典
        /// </summary>
        public Dictionary<String, String> Notes { get; set; }

        #region 公用属性
        /// <summary>
        /// 是否放大看图片
        /// </summary>
        private bool _seeLargePicBool;
        public bool SeeLargePicBool
        {
            get { return _seeLargePicBool; }
            set
            {
                _seeLargePicBool = value;
                OnPropertyChanged("SeeLargePicBool");
            }
        }

        /// <summary>
        /// Parent picker options; replacing the list raises no notification.
        /// </summary>
        public List<PullDownListEntity> ParentPicker { get; set; }

        /// <summary>
        /// 档距个数选择器是否可以点击
        /// </summary>
        private bool _loopNumberBool;
        public bool LoopNumberBool
        {
            get { return _loopNumberBool; }
            set
            {
                _loopNumberBool = value;
                OnPropertyChanged("LoopNumberBool");
            }
        }
        #endregion

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性变化通知事件的方法
        /// </summary>
        /// <param name="propertyName"></param>
        public void OnPropertyChanged(string propertyName)
        {
            // Reading the delegate into a local once means a concurrent unsubscribe cannot null it
            // between the check and the call. The method is public, so derived page models such as
            // RodDetailPageModel raise notifications for their own properties through it.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
