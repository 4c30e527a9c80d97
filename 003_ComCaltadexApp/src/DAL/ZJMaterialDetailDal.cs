using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The materials that the design library's components hold.
    /// </summary>
    public class ZJMaterialDetailDal : ConfigDao<ZJMaterialDetailDal, ZJMaterialDetail>
    {
    }
}
