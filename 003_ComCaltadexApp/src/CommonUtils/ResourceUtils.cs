using System.Collections.Generic;
using System.Reflection;
using Com.Caltadex.App.Constant;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.CommonUtils
{
    /// <summary>
    /// Owner of the app's embedded images ("JaltaTor.Common.Images.*"): they are read from this
    /// class's assembly. Pin images are read once and kept until the map page clears them.
    /// </summary>
    public static class ResourceUtils
    {
        private const string ImagePrefix = "JaltaTor.Common.Images.";
        private static readonly Dictionary<string, XImage> XImageCache = new Dictionary<string, XImage>();

        public static XImage GetXImageFromResource(string name)
        {
            lock (XImageCache)
            {
                if (!XImageCache.TryGetValue(name, out var image))
                {
                    image = XImage.FromStream(typeof(ResourceUtils).GetTypeInfo().Assembly.GetManifestResourceStream(ImagePrefix + name + ".png"));
                    XImageCache[name] = image;
                }
                return image;
            }
        }

        public static void ClearXImageCache()
        {
            lock (XImageCache)
            {
                XImageCache.Clear();
            }
        }

        /// <summary>A point's pin image, by its type and kind.</summary>
        public static XImage GetNormalPinImageSource(string pointType, string typeValue, bool isMultiple)
        {
            return GetXImageFromResource(GetShippedName(PointTypeConsts.GetPointImageName(pointType, typeValue, isMultiple, true), pointType, string.Empty));
        }

        /// <summary>A point's pin image while it is selected.</summary>
        public static XImage GetSelectedPinImageSource(string pointType, string typeValue, bool isMultiple)
        {
            return GetXImageFromResource(GetShippedName(PointTypeConsts.GetPointImageName(pointType, typeValue, isMultiple, true), pointType, "_selected"));
        }

        /// <summary>The image of the point's kind when it is shipped, else the image of its type (a point not yet given
        /// a type, as a long press puts it on the map, is a "pin").</summary>
        private static string GetShippedName(string name, string pointType, string suffix)
        {
            var assembly = typeof(ResourceUtils).GetTypeInfo().Assembly;
            return assembly.GetManifestResourceInfo(ImagePrefix + name + suffix + ".png") != null ? name + suffix : (pointType ?? StringConsts.POINT_TYPE_PIN) + suffix;
        }
    }
}
