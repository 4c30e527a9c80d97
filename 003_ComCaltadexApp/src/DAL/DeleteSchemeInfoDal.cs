using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The records of the schemes deleted on this device, until the server has been told.
    /// </summary>
    public class DeleteSchemeInfoDal : BaseDao<DeleteSchemeInfoDal, DeleteSchemeInfo>
    {
        /// <summary>
        /// Deletes the records of a quoted id list ('a','b').
        /// </summary>
        public int DeleteByIds(string ids)
        {
            return DeleteByIds(ValuesOf(ids).Cast<string>());
        }
    }
}
