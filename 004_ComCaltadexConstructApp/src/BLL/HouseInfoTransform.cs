using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class HouseInfoTransform : PointInfoTransform<HouseInfoTransform, HouseDetailForConstruct>
    {
    }
}
