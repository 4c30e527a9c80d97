/*
 * Backs an electric detail page with an ElectricDetailForConstruct record, a passage record and
 * one PullDownListEntity option list per drop-down, extending PointDetailPageModel. The record and
 * the option lists are plain auto-properties, so they have to be filled before binding. Only
 * passageDetail routes its setter through OnPropertyChanged, which makes it the one member a view
 * sees change after binding.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ElectricDetailPageModel : PointDetailPageModel
    {
        public ElectricDetailForConstruct ElectricDetailEntity { get; set; }

        public List<PullDownListEntity> ElectricTypePicker { get; set; }

        public List<PullDownListEntity> ElectricModelPicker { get; set; }

        public List<PullDownListEntity> IsBifurcatePicker { get; set; }

        public List<PullDownListEntity> BoxTypeLabelPicker { get; set; }

        public List<PullDownListEntity> ElectricModelDataSource { get; set; }

        public List<PullDownListEntity> ElectricStatePicker { get; set; }

        public List<PullDownListEntity> LoopNumberPicker { get; set; }

        public List<PullDownListEntity> LineVoltagePicker { get; set; }

        public List<PullDownListEntity> LineTypePicker { get; set; }

        public List<PullDownListEntity> LineModePicker { get; set; }

        public List<PullDownListEntity> LineTypeDataSource { get; set; }

        public List<PullDownListEntity> LineModeDataSource { get; set; }

        public List<PullDownListEntity> LineStatePicker { get; set; }

        public List<PullDownListEntity> PassageStatePicker { get; set; }

        public List<PullDownListEntity> LayingModePicker { get; set; }

        public List<PullDownListEntity> SortModePicker { get; set; }

        public List<PullDownListEntity> SortModeDataPicker { get; set; }

        public List<PullDownListEntity> ProtectModePicker { get; set; }
        public List<PullDownListEntity> ChannelModelPicker { get; set; }
        public List<PullDownListEntity> ProtectModeDataPicker { get; set; }
        public List<PullDownListEntity> CableNumberPicker { get; set; }

        /// <summary>
        /// Backing field for passageDetail. Write through the property rather than this field, or
        /// no notification is raised.
        /// </summary>
        private PassageDetailForConstruct _passageDetail;

        public PassageDetailForConstruct passageDetail
        {
            get
            {
                return _passageDetail;
            }
            set
            {
                _passageDetail = value;
                // The string must match the property name exactly, including its lower-case first
                // letter, or bound views will not refresh. It is raised on every set, even when
                // the same instance is assigned again.
                OnPropertyChanged("passageDetail");
            }
        }
    }
}
