/*
 * Declares reads and an upsert of DataBaseConfigInfo entries by key, plus two shortcuts for the
 * resource-library version entry, one returning the whole record and one returning only its value.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IDataBaseConfigInfoBll
    {
        List<DataBaseConfigInfo> GetBaseConfigInfo(string Key);
        List<DataBaseConfigInfo> GetBaseConfigList();
        string GetBaseConfigValue(string Key);
        int InsertOrReplace(DataBaseConfigInfo dataBaseConfigInfo);
        DataBaseConfigInfo GetResourceLibVersion();
        string GetResourceLibVersionValue();
    }
}
