/*
 * Extends IPileBLL with select-value setup for feature details and an image-name lookup from a
 * feature type string.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IFeatureBLL : IPileBLL
    {
        void InitSelectValue(FeatureDetailForConstruct featureDetail);

        string GetImageNameByFeatureType(string featureType);
    }
}
