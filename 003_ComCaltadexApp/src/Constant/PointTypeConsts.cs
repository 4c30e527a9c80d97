using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// The kinds of surveyed points: their type names, display names, metadata groups, image
    /// names, and the code a point shows on the map.
    /// </summary>
    public static class PointTypeConsts
    {
        public const string Rod = "rod";
        public const string Cable = "cable";
        public const string Electric = "electric";
        public const string Substation = "substation";
        public const string Corner = "corner";
        public const string Crossarm = "crossarm";
        public const string Feature = "feature";
        public const string House = "house";
        public const string Transformer = "transformer";
        public const string Marker = "marker";
        public const string NavigationPoint = "navigationpoint";

        /// <summary>The type a segment records for each kind of point.</summary>
        public static readonly Dictionary<string, string> PointTypes = new Dictionary<string, string>
        {
            { Rod, Rod }, { Cable, Cable }, { Electric, Electric }, { Substation, Substation }, { Corner, Corner },
            { Crossarm, Crossarm }, { Feature, Feature }, { House, House }, { Transformer, Transformer }
        };

        /// <summary>Display names of the kinds of points.</summary>
        public static readonly Dictionary<string, string> PointTypeDics = new Dictionary<string, string>
        {
            { Rod, "杆塔" }, { Cable, "电缆井" }, { Electric, "电气设备" }, { Substation, "站房" }, { Corner, "拐点" },
            { Crossarm, "横担" }, { Feature, "地物" }, { House, "用户" }, { Transformer, "变压器" }
        };

        /// <summary>The fields that hold each kind of point's code (or name).</summary>
        public static readonly string[] CodeKeys =
        {
            "ROD_CODE", "CABLE_CODE", "ELECTRIC_CODE", "CROSSARM_CODE", "TRANSFORMER_CODE",
            "SUBSTATION_NAME", "CORNER_NAME", "HOUSE_NAME", "FEATURE_NAME"
        };

        /// <summary>The point's code, from its field rows.</summary>
        public static string GetPointCode(this List<CellModelInfoForPoint> cells)
        {
            return cells?.FirstOrDefault(c => CodeKeys.Contains(c.Key))?.FormValue;
        }

        /// <summary>The metadata group of a kind of point ("rod" -> "rodMeta").</summary>
        public static string GetPointMetaName(this string pointType)
        {
            return pointType + "Meta";
        }

        /// <summary>
        /// The image name of a point: its type, with its kind (typeValue) when that decides the
        /// image, and "_multiple" for a point that holds several devices.
        /// </summary>
        public static string GetPointImageName(string pointType, string typeValue, bool isMultiple, bool byTypeValue)
        {
            string name = pointType;
            if (byTypeValue && !string.IsNullOrEmpty(typeValue))
            {
                name += "_" + typeValue;
            }
            return isMultiple ? name + "_multiple" : name;
        }
    }
}
