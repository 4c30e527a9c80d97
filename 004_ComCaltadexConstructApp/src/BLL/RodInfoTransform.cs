using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class RodInfoTransform : PointInfoTransform<RodInfoTransform, RodDetailForConstruct>
    {
    }
}
