using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The DAOs of the design library: read-only local data in the config database, so their
    /// GetInstance() opens that one. BatchInsertInfo stamps the rows with the library's version;
    /// id lists come as the callers write them ("'a','b'") and go in as parameters.
    /// </summary>
    public abstract class ConfigDao<TDao, T> : BaseDao<TDao, T> where TDao : ConfigDao<TDao, T>, new() where T : new()
    {
        public new static TDao GetInstance(DbEnum dbEnum = DbEnum.Config)
        {
            return BaseDao<TDao, T>.GetInstance(dbEnum);
        }

        /// <summary>
        /// The rows of one version of the library (those with no version when null).
        /// </summary>
        public List<T> GetAllByVersion(string version = null)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE Version IS ?", version);
        }

        public List<T> GetListByIds(string ids)
        {
            var args = SplitIds(ids);
            return Query($"SELECT * FROM \"{TableName}\" WHERE Id IN ({Marks(args.Count)})", args.ToArray());
        }

        /// <summary>
        /// The rows of those ids in one version of the library (the library's own when null).
        /// </summary>
        public List<T> GetListByIdsAndVersion(string ids, string version = null)
        {
            var args = SplitIds(ids);
            var sql = $"SELECT * FROM \"{TableName}\" WHERE Id IN ({Marks(args.Count)}) AND Version IS ?";
            args.Add(version ?? DataBaseConfigInfoDal.GetInstance(DbEnum.OU).GetBaseConfigInfo("MaterialVersion").FirstOrDefault()?.ConfigValue);
            return Query(sql, args.ToArray());
        }

        /// <summary>
        /// Stamps the rows with the version and stores them.
        /// </summary>
        protected static void Stamp<TRow>(List<TRow> rows, string version, System.Action<TRow, string> setVersion)
        {
            rows?.ForEach(r => setVersion(r, version));
        }

        protected static List<object> SplitIds(string ids)
        {
            return (ids ?? string.Empty).Split(',').Select(id => id.Trim().Trim('\'')).Where(id => id.Length > 0).Cast<object>().ToList();
        }
    }
}
