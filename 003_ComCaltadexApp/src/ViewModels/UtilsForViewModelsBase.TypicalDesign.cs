using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.ViewModels
{
    public static partial class UtilsForViewModelsBase
    {
        /// <summary>
        /// The pole heights (metres) that the overhead typical designs are drawn for.
        /// </summary>
        public static List<PullDownListEntity> InitialRodHeightData()
        {
            var list = new List<PullDownListEntity>();
            foreach (var height in new[] { "8", "10", "12", "13", "15", "18" })
            {
                list.Add(new PullDownListEntity { Key = height, Value = height, ApiVersion = "V3" });
            }
            return list;
        }
    }
}
