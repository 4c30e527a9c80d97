/*
 * Carries the crossarm record edited on a detail page and the PullDownListEntity option lists for
 * its drop-downs, layered on PointDetailPageModel. Every member is an auto-property that raises no
 * change notification here.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class CrossarmDetailPageModel : PointDetailPageModel
    {
        /// <summary>
        /// The record the page edits; replacing this instance after binding is not announced to
        /// bound views.
        /// </summary>
        public CrossarmDetailForConstruct CrossarmEntity { get; set; }
        public List<PullDownListEntity> CrossarmStatePicker { get; set; }

        public List<PullDownListEntity> LineVoltagePicker { get; set; }

        public List<PullDownListEntity> LineTypePicker { get; set; }

        public List<PullDownListEntity> LineModelPicker { get; set; }

        public List<PullDownListEntity> LineTypeDataSource { get; set; }

        public List<PullDownListEntity> LineModelDataSource { get; set; }

        public List<PullDownListEntity> IsBifurcatePicker { get; set; }

        public List<PullDownListEntity> LineStatePicker { get; set; }
    }
}
