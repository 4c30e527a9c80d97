using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ElectricInfoTransform : PointInfoTransform<ElectricInfoTransform, ElectricDetailForConstruct>
    {
    }
}
