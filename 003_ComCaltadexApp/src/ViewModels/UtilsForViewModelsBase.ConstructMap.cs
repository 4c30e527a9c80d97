using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// The points that a picker offers (its keys are point ids), in the points' order.
        /// </summary>
        public static List<PointInfoForConstruct> GetPointInfoSpurce(List<PointInfoForConstruct> points, List<PullDownListEntity> pickerSource)
        {
            var ids = pickerSource.Select(p => p.Key).ToList();
            return points.Where(p => ids.Contains(p.Id)).ToList();
        }
    }
}
