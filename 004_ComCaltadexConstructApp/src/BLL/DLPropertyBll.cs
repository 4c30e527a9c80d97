/*
 * Reads property rows from the DLPropertyDal singleton through one shared instance, either all of
 * them or only those whose DlId column equals a given id.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class DlPropertyBll : IDlPropertyBll
	{
		private DlPropertyBll()
		{
		}

		private static readonly DlPropertyBll _instance = new DlPropertyBll();

		public static DlPropertyBll GetInstance()
		{
			return _instance ?? new DlPropertyBll();
		}

		public List<DlProperty> GetAll()
		{
			return DLPropertyDal.GetInstance().GetAll();
		}

		public List<DlProperty> GetGroupEntityByDlId(string dlId)
		{
			return DLPropertyDal.GetInstance().GetByColumnValue("DlId", dlId);
		}
	}
}
