/*
 * Holds the house record and the PullDownListEntity option lists that a house detail page binds
 * to, extending PointDetailPageModel. Every member is an auto-property with no change
 * notification, so values must be set before the view reads them.
 */
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class HouseDetailPageModel: PointDetailPageModel
    {
        public List<PullDownListEntity> IsBifurcatePicker { get; set; }
        /// <summary>
        /// Replacing this instance after binding is not announced to the view.
        /// </summary>
        public HouseDetailForConstruct House { get; set; }
     

        public List<PullDownListEntity> LineTypeDataSource { get; set; }

        public List<PullDownListEntity> LineModeDataSource { get; set; }

        public List<PullDownListEntity> HouseStatePicker { get; set; }

        public List<PullDownListEntity> HouseVoltagePicker { get; set; }

        public List<PullDownListEntity> HouseLineNumbersPicker { get; set; }

        public List<PullDownListEntity> HouseLineModelPicker { get; set; }

        public List<PullDownListEntity> HouseLineStatePicker { get; set; }

        public List<PullDownListEntity> HouseLineTypePicker { get; set; }

        public List<PullDownListEntity> UserMeterStylePicker { get; set; }
    }
}
