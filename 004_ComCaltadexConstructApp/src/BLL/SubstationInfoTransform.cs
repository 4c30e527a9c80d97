using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class SubstationInfoTransform : PointInfoTransform<SubstationInfoTransform, SubstationDetailForConstruct>
    {
    }
}
