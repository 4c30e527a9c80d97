/*
 * Reads JK property rows from JKPropertyDal through a shared instance: all rows, or those whose
 * JkId or Version column equals a given value.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class JKPropertyBll : IJKPropertyBll
	{
		/// <summary>
		/// The constructor is public, so other instances can exist besides the shared one.
		/// </summary>
		public JKPropertyBll()
		{
		}

		private static readonly JKPropertyBll _instance = new JKPropertyBll();

		public static JKPropertyBll GetInstance()
		{
			return _instance ?? new JKPropertyBll();
		}

		public List<JkProperty> GetAll()
		{
			return JKPropertyDal.GetInstance().GetAll();
		}



		public List<JkProperty> GetGroupEntityByJkId(string jkId)
		{
			return JKPropertyDal.GetInstance().GetByColumnValue("JkId", jkId);
		}

		public List<JkProperty> GetPropertyByVersion(string version)
		{
			return JKPropertyDal.GetInstance().GetByColumnValue("Version", version);
		}
	}
}
