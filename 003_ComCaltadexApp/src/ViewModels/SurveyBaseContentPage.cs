using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// A survey point's detail page: what the map hands it (the parent point, the track's
    /// coordinates when points are added along it, whether the survey syncs, how it is opened);
    /// after InitEvent the page loads its data each time it appears and lets go when it goes.
    /// </summary>
    public class SurveyBaseContentPage : BaseContentPage
    {
        public string ParentId { get; set; }

        public List<Coordinate> DestCoorList { get; set; }

        public bool IsSyncSurvey { get; set; }

        public PointDetailTypeEnum PointDetailTypeEnum { get; set; }

        protected void InitEvent()
        {
            Appearing += LoadData;
            Disappearing += PageDisappearing;
        }

        public virtual void LoadData(object sender, EventArgs e)
        {
        }

        public virtual void PageDisappearing(object sender, EventArgs e)
        {
        }
    }
}
