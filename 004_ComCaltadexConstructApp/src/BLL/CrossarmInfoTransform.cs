using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CrossarmInfoTransform : PointInfoTransform<CrossarmInfoTransform, CrossarmDetailForConstruct>
    {
    }
}
