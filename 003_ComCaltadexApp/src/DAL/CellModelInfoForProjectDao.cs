using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of projects.
    /// </summary>
    public class CellModelInfoForProjectDao : BaseDao<CellModelInfoForProjectDao, CellModelInfoForProject>
    {
    }
}
