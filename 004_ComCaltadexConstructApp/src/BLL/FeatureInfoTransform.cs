using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class FeatureInfoTransform : PointInfoTransform<FeatureInfoTransform, FeatureDetailForConstruct>
    {
    }
}
