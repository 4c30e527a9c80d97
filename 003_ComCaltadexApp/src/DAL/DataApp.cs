using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;
using SQLite;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The signed-in user's local databases (SQLite), under db/{userId}/ of the device's data
    /// folder: the working database, which the survey and construction screens share (their DAOs
    /// reach the same rows under several DbEnum names), and the config database of the
    /// typical-design libraries. Opened at login; closed at the next login and when the app ends.
    /// </summary>
    public static class DataApp
    {
        /// <summary>
        /// The user whose databases are open; set at login.
        /// </summary>
        public static string userId;

        private static readonly Dictionary<DbEnum, SQLiteConnection> connections = new Dictionary<DbEnum, SQLiteConnection>();

        private static readonly object locker = new object();

        public static void InitLoginUser(string userId)
        {
            // Login keeps the config database open; another user's is his own, under his folder.
            if (DataApp.userId != userId)
            {
                CloseConnection(true);
            }
            DataApp.userId = userId;
        }

        /// <summary>
        /// Opens the user's databases and brings their tables up to the current models.
        /// </summary>
        public static void InitDataBase()
        {
            CreateTables(DbEnum.Survey, UpdateSurveyManager.Tables);
            CreateTables(DbEnum.Construct, UpdateConstructManager.Tables);
            CreateTables(DbEnum.Config, UpdateManager.Tables);
            TypicalDesignLibrary.LoadIfEmpty();
        }

        /// <summary>
        /// The connection of the store that dbEnum names, opened on first use.
        /// </summary>
        public static SQLiteConnection GetConnection(DbEnum dbEnum)
        {
            var store = StoreOf(dbEnum);
            lock (locker)
            {
                if (!connections.TryGetValue(store, out var connection))
                {
                    if (string.IsNullOrEmpty(userId))
                    {
                        throw new InvalidOperationException("No user is signed in, so there is no local database.");
                    }
                    connection = new SQLiteConnection(DeviceEnvironmentProxy.GetInstance().GetAppDataBaseFileName(userId, store), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex);
                    connections[store] = connection;
                }
                return connection;
            }
        }

        /// <summary>
        /// The working database's connection.
        /// </summary>
        public static SQLiteConnection GetCurrentDBConnection()
        {
            return GetConnection(DbEnum.Survey);
        }

        /// <summary>
        /// Closes the working database, and the config database too when isCloseConfig is set.
        /// </summary>
        public static void CloseConnection(bool isCloseConfig)
        {
            lock (locker)
            {
                Close(DbEnum.Survey);
                if (isCloseConfig)
                {
                    Close(DbEnum.Config);
                }
            }
        }

        /// <summary>
        /// Releases the working database's connection; the next DAO call opens it again.
        /// </summary>
        public static void SetConnectionNull()
        {
            CloseConnection(false);
        }

        /// <summary>
        /// Creates missing tables and adds missing columns (sqlite-net's CreateTable migrates).
        /// With no user signed in there is nothing to upgrade yet: InitDataBase does it at login.
        /// </summary>
        internal static Task<bool> UpgradeTables(DbEnum dbEnum, Type[] tables)
        {
            return Task.Run(() =>
            {
                if (string.IsNullOrEmpty(userId))
                {
                    return true;
                }
                try
                {
                    CreateTables(dbEnum, tables);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            });
        }

        private static void CreateTables(DbEnum dbEnum, Type[] tables)
        {
            var connection = GetConnection(dbEnum);
            foreach (var table in tables)
            {
                connection.CreateTable(table);
            }
        }

        private static void Close(DbEnum store)
        {
            if (connections.TryGetValue(store, out var connection))
            {
                connection.Close();
                connections.Remove(store);
            }
        }

        /// <summary>
        /// The typical-design libraries live in the config database, all else in the working one.
        /// </summary>
        private static DbEnum StoreOf(DbEnum dbEnum)
        {
            return dbEnum == DbEnum.Config || dbEnum == DbEnum.设计 || dbEnum == DbEnum.概算 ? DbEnum.Config : DbEnum.Survey;
        }
    }
}
