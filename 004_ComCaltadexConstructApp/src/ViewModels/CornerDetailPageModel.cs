/*
 * Holds what a corner detail page binds to: the corner and passage records being edited, plus one
 * PullDownListEntity option list per drop-down field, on top of what PointDetailPageModel
 * supplies. Every member is a plain auto-property, so assigning one raises no change notification
 * from this class. Records and lists therefore need to be in place before the view reads them.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class CornerDetailPageModel : PointDetailPageModel
    {
        public CornerDetailForConstruct Corner { get; set; }

        /// <summary>
        /// Typed as this same class; nothing in this class assigns it.
        /// </summary>
        public CornerDetailPageModel cornerDetailPageModel { get; set; }

        public List<PullDownListEntity> LoopNumberPicker { get; set; }

        public List<PullDownListEntity> LineVoltagePicker { get; set; }

        public List<PullDownListEntity> LineTypeDataSource { get; set; }

        public List<PullDownListEntity> LineModeDataSource { get; set; }

        public List<PullDownListEntity> CableNumberPicker { get; set; }

        public List<PullDownListEntity> LineStatePicker { get; set; }

        public List<PullDownListEntity> LayingModePicker { get; set; }

        public List<PullDownListEntity> SortModePicker { get; set; }

        public List<PullDownListEntity> SortModeDataPicker { get; set; }

        public List<PullDownListEntity> ProtectModePicker { get; set; }

        public List<PullDownListEntity> ProtectModeDataPicker { get; set; }

        public List<PullDownListEntity> ChannelModelPicker { get; set; }

        public List<PullDownListEntity> PassageStatePicker { get; set; }

        public List<PullDownListEntity> IsBifurcatePicker { get; set; }

        /// <summary>
        /// Unlike the matching member in ElectricDetailPageModel, this has no notifying setter, so
        /// replacing it after binding is not announced.
        /// </summary>
        public PassageDetailForConstruct passageDetail { get; set; }
    }
}
