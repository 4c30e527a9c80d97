/*
 * Holds the bindable state for the batch loop setting page on top of PointDetailPageModel. This
 * covers the add-or-modify mode, the start and end codes, the loop count and its label, the title,
 * the linkage options and two lists of loop details. Each public property stores its value and
 * then raises OnPropertyChanged with its own name, so a binding refreshes only when the whole
 * value is assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class BatchSetLoopPageModel : PointDetailPageModel
    {
        private int _type { get; set; }
        /// <summary>
        /// 批量设置建筑物 0：增加；1：修改
        /// </summary>
        public int Type
        {
            get { return _type; }
            set
            {
                // The change is raised even when the new value equals the old one. As a result,
                // assigning the same mode again still refreshes bound views.
                _type = value;
                // The string passed must match the property name exactly, or bindings to Type will
                // not update. The same rule applies to every setter below.
                OnPropertyChanged("Type");
            }
        }
        private string _startCode { get; set; }
        public string StartCode
        {
            get { return _startCode; }
            set
            {
                _startCode = value;
                OnPropertyChanged("StartCode");
            }
        }

        private string _endCode { get; set; }
        public string EndCode
        {
            get { return _endCode; }
            set
            {
                _endCode = value;
                OnPropertyChanged("EndCode");
            }
        }
        private int _loopNumber { get; set; }
        public int LoopNumber
        {
            get { return _loopNumber; }
            set
            {
                _loopNumber = value;
                OnPropertyChanged("LoopNumber");
            }
        }
        private string _loopNumberlabel { get; set; }
        public string LoopNumberLabel
        {
            get { return _loopNumberlabel; }
            set
            {
                _loopNumberlabel = value;
                OnPropertyChanged("LoopNumberLabel");
            }
        }

        private string _titleLabel { get; set; }
        public string TitleLabel
        {
            get { return _titleLabel; }
            set
            {
                _titleLabel = value;
                OnPropertyChanged("TitleLabel");
            }
        }

        private List<LinkageModelForConstruct> _linkageModels { get; set; }

        /// <summary>
        /// Because this is a plain List, adding or removing items in place does not notify the
        /// view. A new list must be assigned to refresh bindings.
        /// </summary>
        public List<LinkageModelForConstruct> LinkageModels
        {
            get { return _linkageModels; }
            set
            {
                _linkageModels = value;
                OnPropertyChanged("LinkageModels");
            }
        }

        private ObservableCollection<LinkDetailModel> _linkageItemsList { get; set; }

        /// <summary>
        /// Being an ObservableCollection, this list notifies bound views when items are added or
        /// removed. Assigning a new collection also raises LinkageItemsList.
        /// </summary>
        public ObservableCollection<LinkDetailModel> LinkageItemsList
        {
            get { return _linkageItemsList; }
            set
            {
                _linkageItemsList = value;
                OnPropertyChanged("LinkageItemsList");
            }
        }


        /// <summary>
        /// 批量回路列表
        /// </summary>
        private List<LoopDetailForConstruct> _loopDetails;

        public List<LoopDetailForConstruct> LoopDetails
        {
            get { return _loopDetails; }
            set
            {
                _loopDetails = value;
                OnPropertyChanged("LoopDetails");
            }
        }

        private List<LoopDetailForConstruct> _allLoopDetails;
        /// <summary>
        /// Kept separately from LoopDetails. Assigning one of the two lists does not update or
        /// notify the other.
        /// </summary>
        public List<LoopDetailForConstruct> AllLoopDetails
        {
            get { return _allLoopDetails; }
            set
            {
                _allLoopDetails = value;
                OnPropertyChanged("AllLoopDetails");
            }
        }
    }
}
