using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CornerInfoTransform : PointInfoTransform<CornerInfoTransform, CornerDetailForConstruct>
    {
    }
}
