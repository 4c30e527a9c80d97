/*
 * Holds the state a point list page binds to: the observable point collection, menu entries, the
 * selected type and three mode flags. Toggling delete mode rewrites a per-point flag across the
 * whole collection before the mode change is announced.
 */
using System.Collections.ObjectModel;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace Com.Caltadex.App.ViewModels
{
    public class PointListPageModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Public fields set to empty collections, so reading them never yields null unless
        /// reassigned; reassignment raises no notification.
        /// </summary>
        public ObservableCollection<PointListEntity> PointListEntity = new ObservableCollection<PointListEntity>();
        public List<MenuModel> MenuModelList = new List<MenuModel>();
        public string SelectedType { set; get; }

        bool _isSurveyMode;
        public bool IsSurveyMode
        {
            set
            {
                _isSurveyMode = value;
                OnPropertyChanged("IsSurveyMode");
            }
            get
            {
                return _isSurveyMode;
            }
        }

        bool _isAllChecked;
        public bool IsAllChecked
        {
            set
            {
                _isAllChecked = value;
                OnPropertyChanged("IsAllChecked");
            }
            get
            {
                return _isAllChecked;
            }
        }

        bool _isDeleteUi;
        public bool IsDeleteUi
        {
            // Sets every current point's IsCanViewPosition to the opposite of the new value, e.g.
            // true turns position viewing off on all points. Points added later keep whatever
            // value they carry.
            set
            {
                _isDeleteUi = value;

                foreach(var point in PointListEntity)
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
            get
            {
                return _isDeleteUi;
            }
        }

        #region Interface members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Private here, unlike the detail base model, so only this class can raise its
        /// notifications.
        /// </summary>
        void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
