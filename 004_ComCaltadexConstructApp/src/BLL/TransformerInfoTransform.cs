using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class TransformerInfoTransform : PointInfoTransform<TransformerInfoTransform, TransformerDetailForConstruct>
    {
    }
}
