using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored child projects' names.
    /// </summary>
    public class ChildrenProjectDao : BaseDao<ChildrenProjectDao, ChildrenProjectInfo>
    {
    }
}
