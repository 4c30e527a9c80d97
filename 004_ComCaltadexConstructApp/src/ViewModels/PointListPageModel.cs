/*
 * Holds the state of a point list page: the displayed points, a menu list, a selected type and
 * three mode flags. IsDeleteUi also pushes its mode onto every point currently in the list, while
 * the other properties only store and notify.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class PointListPageModel : INotifyPropertyChanged
    {
        public string SelectedType { get; set; }
        /// <summary>
        /// Public field named after its item type; reassigning it notifies nothing, while
        /// ObservableCollection reports item changes itself.
        /// </summary>
        public ObservableCollection<PointListEntity> PointListEntity = new ObservableCollection<PointListEntity>();

        public List<MenuModel> MenuModelList = new List<MenuModel>();
        #region 公用属性
        private bool _isSurveyMode;
        private bool _isAllChecked;
        private bool _isDeleteUi;

        public new event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private here, so only this class's own setters can raise PropertyChanged.
        /// </summary>
        private void OnPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 当前是否为勘测模式
        /// </summary>
        public bool IsSurveyMode
        {
            get { return _isSurveyMode; }
            set
            {
                _isSurveyMode = value;
                OnPropertyChanged("IsSurveyMode");
            }
        }

        /// <summary>
        /// 当前是否全选
        /// </summary>
        public bool IsAllChecked
        {
            get { return _isAllChecked; }
            set
            {
                _isAllChecked = value;
                OnPropertyChanged("IsAllChecked");
            }
        }


        /// <summary>
        /// 当前是否为删除模式
        /// </summary>
        public bool IsDeleteUi
        {
            get { return _isDeleteUi; }
            set
            {
                // Each point gets IsCanViewPosition set to the opposite of the new flag: turning
                // delete mode on sets every point to false, and turning it off sets each back to
                // true. Only points already in the collection are touched; points added later keep
                // their own value. The items are updated before IsDeleteUi is announced.
                _isDeleteUi = value;
                foreach (var point in PointListEntity)
                {
                    if (!_isDeleteUi)
                    {
                        point.IsCanViewPosition = true;
                    }
                    else
                    {
                        point.IsCanViewPosition = false;
                    }
                }
                OnPropertyChanged("IsDeleteUi");
            }
        }
        #endregion
    }
}
