/*
 * Holds the state a feature detail page binds to: the shared point-detail model plus the feature
 * record, a type picker, two visibility flags, two label texts, a linkage list and a power-line
 * item collection. Backing fields sit at the top, and each wrapper setter stores the value and
 * then raises PropertyChanged under its property's name.
 */
using System.Collections.ObjectModel;
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.ViewModels
{
    public class FeatureDetailPageModel : PointDetailPageModel
    {
        string _nameHolderContent;
        bool _seeRiverWidthBool;
        bool _seePowerLineBool;
        string _heightHolderContent;

        /// <summary>
        /// Feature and FeatureTypePicker are plain auto-properties and raise no change notification
        /// when replaced.
        /// </summary>
        public FeatureDetail Feature { set; get; }

        public List<PullDownListEntity> FeatureTypePicker { set; get; }

        public string NameHolderContent
        {
            set
            {
                _nameHolderContent = value;
                OnPropertyChanged("NameHolderContent");
            }
            get
            {
                return _nameHolderContent;
            }
        }

        /// <summary>
        /// Setting one of the two flags never changes the other; each raises only its own
        /// notification.
        /// </summary>
        public bool SeeRiverWidthBool
        {
            set
            {
                _seeRiverWidthBool = value;
                OnPropertyChanged("SeeRiverWidthBool");
            }
            get
            {
                return _seeRiverWidthBool;
            }
        }

        public bool SeePowerLineBool
        {
            set
            {
                _seePowerLineBool = value;
                OnPropertyChanged("SeePowerLineBool");
            }
            get
            {
                return _seePowerLineBool;
            }
        }

        public string HeightHolderContent
        {
            set
            {
                _heightHolderContent = value;
                OnPropertyChanged("HeightHolderContent");
            }
            get
            {
                return _heightHolderContent;
            }
        }

        List <LinkageModel> _linkageModels  { set; get; }
        /// <summary>
        /// A List: in-place edits are not observed, only assigning a new list notifies.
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

        ObservableCollection<LinkDetailModel> _powerLineItemsList { set; get; }
        /// <summary>
        /// Changes to items inside the ObservableCollection notify through the collection; this
        /// setter notifies only on replacement.
        /// </summary>
        public ObservableCollection<LinkDetailModel> PowerLineItemsList
        {
            set
            {
                _powerLineItemsList = value;
                OnPropertyChanged("PowerLineItemsList");
            }
            get
            {
                return _powerLineItemsList;
            }
        }

    }
}
