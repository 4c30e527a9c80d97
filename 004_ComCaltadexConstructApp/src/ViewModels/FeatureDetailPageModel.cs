/*
 * Supplies a feature detail page with the feature record, its drop-down option lists and four
 * notifying values: two strings and two flags the page can change while shown. Each of those four
 * keeps a private backing field and calls OnPropertyChanged with its own name from the setter, so
 * bound controls update at once. The record and the lists are plain auto-properties and announce
 * nothing.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class FeatureDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// Backing fields for the four notifying properties below. Assign through the properties so
        /// that the notification fires.
        /// </summary>
        private string _nameHolderContent;
        private bool _seeRiverWidthBool;
        private bool _seePowerLineBool;
        private string _heightHolderContent;
        public FeatureDetailForConstruct Feature { get; set; }

        public List<PullDownListEntity> FeatureTypePicker { get; set; }

        public List<PullDownListEntity> PowerLineVoltageLevelPicker { get; set; }

        public List<PullDownListEntity> LiveCrossingPicker { get; set; }

        public List<PullDownListEntity> IsBifurcatePicker { get; set; }

        public List<PullDownListEntity> LiveCrossingDataPicker { get; set; }

        public string NameHolderContent
        {
            get
            {
                return _nameHolderContent;
            }
            set
            {
                _nameHolderContent = value;
                // The literal must match the property name or the bound control keeps its old
                // value. There is no equality check, so every set notifies.
                OnPropertyChanged("NameHolderContent");
            }
        }

        public bool SeeRiverWidthBool
        {
            get
            {
                return _seeRiverWidthBool;
            }
            set
            {
                _seeRiverWidthBool = value;
                OnPropertyChanged("SeeRiverWidthBool");
            }
        }

        public bool SeePowerLineBool
        {
            get
            {
                return _seePowerLineBool;
            }
            set
            {
                _seePowerLineBool = value;
                OnPropertyChanged("SeePowerLineBool");
            }
        }

        public string HeightHolderContent
        {
            get
            {
                return _heightHolderContent;
            }
            set
            {
                _heightHolderContent = value;
                OnPropertyChanged("HeightHolderContent");
            }
        }
    }
}
