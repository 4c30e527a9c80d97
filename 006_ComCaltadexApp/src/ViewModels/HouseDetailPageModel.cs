/*
 * Holds the state a house detail page binds to: the shared point-detail model plus the house
 * record, a distance-enable flag, a type picker, linkage lists and a name label. Setting HouseType
 * drives two other properties, so one assignment updates the label text and the house flag
 * together.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.UIControlViews;
using System.Collections.ObjectModel;

namespace Com.Caltadex.App.ViewModels
{
    public class HouseDetailPageModel:PointDetailPageModel
    {
        public HouseDetail House { set; get; }
        bool _isDistanceEnable;

        public bool IsDistanceEnable
        {
            set
            {
                _isDistanceEnable = value;
                OnPropertyChanged("IsDistanceEnable");
            }
            get
            {
                return _isDistanceEnable;
            }
        }


        List<LinkageModel> _linkageModels { set; get; }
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

        public List<PullDownListEntity> HouseTypePicker { set; get; }
        string _houseName { set; get; }
        public string HouseName
        {
            set
            {
                _houseName = value;
                OnPropertyChanged("HouseName");
            }
            get
            {
                return _houseName;
            }
        }
        string _houseType { set; get; }
        public string HouseType
        {
            // Uses ordinal, case-sensitive string equality: "house" picks the first label and sets
            // IsHouseType true; any other value, including "House" or null, picks the second label
            // and false. The two dependent notifications fire before HouseType's own, so a handler
            // for HouseType already sees the updated label and flag.
            set
            {
                _houseType = value;
                if (_houseType == "house")
                {
                    HouseName = "户主名称";
                    IsHouseType = true;
                }
                else
                {
                    HouseName = "横担编号";
                    IsHouseType = false;
                }
                OnPropertyChanged("HouseType");
            }
            get
            {
                return _houseType;
            }
        }

        /// <summary>
        /// Setting IsHouseType directly changes neither HouseName nor HouseType; the coupling runs
        /// only from HouseType.
        /// </summary>
        bool _isHouseType { set; get; }
        public bool IsHouseType
        {
            set
            {
                _isHouseType = value;
                OnPropertyChanged("IsHouseType");
            }
            get
            {
                return _isHouseType;
            }
        }

    }
}
