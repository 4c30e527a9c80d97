using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class CableInfoTransform : PointInfoTransform<CableInfoTransform, CableDetailForConstruct>
    {
    }
}
