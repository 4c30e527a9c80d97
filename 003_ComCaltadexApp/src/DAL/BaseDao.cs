using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using SQLite;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The members every DAO shares, on the table of T in the database that its DbEnum names.
    /// A DAO is one singleton per DbEnum (Instance or GetInstance); the connection is taken from
    /// DataApp on each call, so it follows the signed-in user. Column names are the callers';
    /// values go in as parameters. runInTransaction wraps a multi-row change in one transaction.
    /// Enumerating a DAO reads its whole table.
    /// </summary>
    public abstract class BaseDao<TDao, T> : IEnumerable<T> where TDao : BaseDao<TDao, T>, new() where T : new()
    {
        private static readonly Dictionary<DbEnum, TDao> instances = new Dictionary<DbEnum, TDao>();

        protected DbEnum DbEnum { get; private set; }

        public static TDao Instance(DbEnum dbEnum = DbEnum.Mobile)
        {
            return GetInstance(dbEnum);
        }

        public static TDao GetInstance(DbEnum dbEnum = DbEnum.Mobile)
        {
            lock (instances)
            {
                if (!instances.TryGetValue(dbEnum, out var dao))
                {
                    dao = new TDao { DbEnum = dbEnum };
                    instances[dbEnum] = dao;
                }
                return dao;
            }
        }

        protected SQLiteConnection Connection => DataApp.GetConnection(DbEnum);

        protected string TableName => Connection.GetMapping<T>().TableName;

        /// <summary>
        /// The column that holds a row's owner.
        /// </summary>
        protected virtual string MainIdColumn => "MainId";

        /// <summary>
        /// Rows whose column equals value; a list of values (not a string) matches any of them.
        /// </summary>
        public List<T> GetByColumnValue(string column, object value)
        {
            if (value is IEnumerable values && !(value is string))
            {
                var list = values.Cast<object>().ToArray();
                return Query($"SELECT * FROM \"{TableName}\" WHERE \"{column}\" IN ({Marks(list.Length)})", list);
            }
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"{column}\" = ?", value);
        }

        public List<T> GetAll()
        {
            return Connection.Table<T>().ToList();
        }

        /// <summary>
        /// The row of that primary key, or null.
        /// </summary>
        public T Get(object id)
        {
            return Connection.Find<T>(id);
        }

        /// <summary>
        /// Inserts the rows; a row whose key is stored already replaces it.
        /// </summary>
        public int InsertAll(IEnumerable<T> list, bool runInTransaction = true)
        {
            return list == null ? 0 : Connection.InsertAll(list, "OR REPLACE", runInTransaction);
        }

        public int InsertOrReplace(T entity, bool runInTransaction = true)
        {
            return Connection.InsertOrReplace(entity);
        }

        public int InsertOrReplace(IEnumerable<T> list, bool runInTransaction = true)
        {
            return InsertAll(list, runInTransaction);
        }

        public int Update(T entity, bool runInTransaction = true)
        {
            return Connection.Update(entity);
        }

        public int UpdateAll(IEnumerable<T> list, bool runInTransaction = true)
        {
            return list == null ? 0 : Connection.UpdateAll(list, runInTransaction);
        }

        /// <summary>
        /// Sets column to value on the rows whose whereColumn is one of whereValues; condition is
        /// an extra SQL condition as the caller writes it (e.g. "RecordState=1").
        /// </summary>
        public int UpdateAllByColumnValue(string column, object value, string whereColumn, IEnumerable<string> whereValues, string condition = null)
        {
            var args = new List<object> { value };
            args.AddRange(whereValues);
            var sql = $"UPDATE \"{TableName}\" SET \"{column}\" = ? WHERE \"{whereColumn}\" IN ({Marks(args.Count - 1)})";
            if (!string.IsNullOrEmpty(condition))
            {
                sql += " AND (" + condition + ")";
            }
            return Connection.Execute(sql, args.ToArray());
        }

        /// <summary>
        /// Deletes the rows of these primary keys.
        /// </summary>
        public int DeleteByIds(IEnumerable<string> ids, bool runInTransaction = true)
        {
            return DeleteByColumnValues(Connection.GetMapping<T>().PK.Name, ids, runInTransaction);
        }

        public int DeleteByColumnValues(string column, IEnumerable<string> values, bool runInTransaction = true)
        {
            var args = values.Cast<object>().ToArray();
            return Connection.Execute($"DELETE FROM \"{TableName}\" WHERE \"{column}\" IN ({Marks(args.Length)})", args);
        }

        public int DeleteByColumn(string column, object value, bool runInTransaction = true)
        {
            return Connection.Execute($"DELETE FROM \"{TableName}\" WHERE \"{column}\" = ?", value);
        }

        /// <summary>
        /// Replaces the rows whose column equals value with list.
        /// </summary>
        public void FirstDeleteThenInsert(string column, object value, IEnumerable<T> list)
        {
            Connection.RunInTransaction(() =>
            {
                DeleteByColumn(column, value);
                InsertAll(list, false);
            });
        }

        /// <summary>
        /// Replaces the row of that primary key with entity.
        /// </summary>
        public void FirstDeleteThenInsert(object id, T entity, bool runInTransaction = true)
        {
            Connection.RunInTransaction(() =>
            {
                Connection.Delete<T>(id);
                Connection.Insert(entity);
            });
        }

        /// <summary>
        /// Replaces the rows of these owners with list.
        /// </summary>
        public void FirstDeleteByMainIdListAndInsert(IEnumerable<string> mainIds, IEnumerable<T> list)
        {
            Connection.RunInTransaction(() =>
            {
                DeleteByColumnValues(MainIdColumn, mainIds);
                InsertAll(list, false);
            });
        }

        protected List<T> Query(string sql, params object[] args)
        {
            return Connection.Query<T>(sql, args);
        }

        /// <summary>
        /// The values of a list written as SQL literals ("'a','O''K'"), to go in as parameters.
        /// </summary>
        protected static object[] ValuesOf(string quotedList)
        {
            return System.Text.RegularExpressions.Regex.Matches(quotedList ?? "", "'((?:[^']|'')*)'").Cast<System.Text.RegularExpressions.Match>().Select(m => (object)m.Groups[1].Value.Replace("''", "'")).ToArray();
        }

        protected static string Marks(int count)
        {
            return string.Join(",", Enumerable.Repeat("?", count));
        }

        public IEnumerator<T> GetEnumerator()
        {
            return GetAll().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
