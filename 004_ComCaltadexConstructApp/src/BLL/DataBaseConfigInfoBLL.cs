/*
 * Reads and writes configuration rows through DataBaseConfigInfoDal, mostly against the DbEnum.OU
 * database, and derives single values from them. The value getters take the first row for a key
 * and fall back to a default when there is none.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class DataBaseConfigInfoBll : IDataBaseConfigInfoBll
	{
		#region 单例模式
		private DataBaseConfigInfoBll()
		{
		}
		/// <summary>
		/// This field is never assigned, so GetInstance builds a new object on every call. The
		/// class has no instance fields, so each of these objects behaves alike.
		/// </summary>
		private static readonly DataBaseConfigInfoBll _instance;
		public static DataBaseConfigInfoBll GetInstance()
		{
			return _instance ?? new DataBaseConfigInfoBll();
		}

		#endregion

		#region == 基本信息管理 ==
		public List<DataBaseConfigInfo> GetBaseConfigInfo(string Key)
		{
			return DataBaseConfigInfoDal.GetInstance(DbEnum.OU).GetBaseConfigInfo(Key);
		}

		public List<DataBaseConfigInfo> GetBaseConfigList()
		{
			return DataBaseConfigInfoDal.GetInstance(DbEnum.OU).GetBaseConfigList();
		}

		public string GetBaseConfigValue(string Key)
		{
			var configInfo = GetBaseConfigInfo(Key).FirstOrDefault();
			if (configInfo == null)
			{
				// A missing key yields the string "0" rather than null.
				return "0";
			}

			return configInfo.ConfigValue.ToString();
		}

		public int InsertOrReplace(DataBaseConfigInfo dataBaseConfigInfo, DbEnum dbEnum)
		{
			return DataBaseConfigInfoDal.GetInstance(dbEnum).InsertOrReplace(dataBaseConfigInfo, false);
		}

		#endregion

		/// <summary>
		/// 获得资源库数据的升级记录
		/// </summary>
		/// <returns></returns>
		public DataBaseConfigInfo GetResourceLibVersion()
		{
			return GetBaseConfigInfo("resourceLibVersion").FirstOrDefault();
		}

		public string GetResourceLibVersionValue()
		{
			// Reads the MaterialVersion key, not the resourceLibVersion key used by
			// GetResourceLibVersion, and returns null when that row is absent.
			return GetBaseConfigInfo("MaterialVersion").FirstOrDefault()?.ConfigValue.ToString();
		}

		/// <summary>
		/// 插入记录
		/// </summary>
		/// <param name="dataBaseConfigInfo"></param>
		/// <returns></returns>
		public int InsertOrReplace(DataBaseConfigInfo dataBaseConfigInfo)
		{
			return InsertOrReplace(dataBaseConfigInfo, DbEnum.OU);
		}
	}
}
