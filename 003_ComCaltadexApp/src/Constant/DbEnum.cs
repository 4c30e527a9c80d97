namespace Com.Caltadex.App.Constant
{
    /// <summary>
    /// Names of the local databases as the DAOs are asked for them. Survey, Construct and Config
    /// are the stores the device environment names; the others are the names under which the
    /// survey and construction screens reach their data. DataApp maps each value to a store.
    /// 设计 and 概算 are the typical-design and estimate libraries.
    /// </summary>
    public enum DbEnum
    {
        Survey,
        Construct,
        Config,
        Mobile,
        Sqlite,
        ProcedureDb,
        ZJKC_DataStatistic_Local,
        Search,
        CURRENTPATH,
        AppDB,
        ConstructWork,
        Construct_DataBase,
        CacheDataBase,
        OU,
        UserDB,
        设计,
        概算
    }
}
