using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Paths between two of the survey map's pins along their parent links: the network is built
    /// from each pin's point (Info.Parent) and searched by the construction map's PathSearch.
    /// </summary>
    public static class PathSearch
    {
        public static IList<IList<Pin>> FindPath(Pin start, Pin end, IDictionary<Pin, IList<Pin>> nearTbl)
        {
            return Com.Caltadex.ConstructApp.ViewModels.PathSearch.FindPath(start, end, nearTbl);
        }

        /// <summary>
        /// Each pin is joined both ways to the pin of its parent point, where that pin is among them.
        /// </summary>
        public static IDictionary<Pin, IList<Pin>> BuildNearTable(IList<Pin> pins)
        {
            var nearTbl = new Dictionary<Pin, IList<Pin>>();
            foreach (Pin pin in pins)
            {
                string parent = pin.Info?.Parent;
                Pin parentPin = string.IsNullOrEmpty(parent) || parent == "0" ? null : pins.FirstOrDefault(p => p.Info?.Id == parent);
                if (parentPin == null)
                {
                    continue;
                }
                Link(nearTbl, pin, parentPin);
                Link(nearTbl, parentPin, pin);
            }
            return nearTbl;
        }

        private static void Link(IDictionary<Pin, IList<Pin>> nearTbl, Pin from, Pin to)
        {
            if (!nearTbl.TryGetValue(from, out IList<Pin> vertexNet))
            {
                vertexNet = new List<Pin>();
                nearTbl.Add(from, vertexNet);
            }
            vertexNet.Add(to);
        }
    }
}
