/*
 * Hands material detail rows to and from the DLMaterialDetailDal singleton through one shared
 * instance, with no logic of its own: bulk insert, full read, or the rows for one DlId.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class DLMaterialDetailBll : IDLMaterialDetailBll
	{
		private DLMaterialDetailBll()
		{
		}

		private static readonly DLMaterialDetailBll _instance = new DLMaterialDetailBll();

		public static DLMaterialDetailBll GetInstance()
		{
			return _instance ?? new DLMaterialDetailBll();
		}

		public void BatchInsertInfo(List<DLMaterialDetail> list)
		{
			DLMaterialDetailDal.GetInstance().BatchInsertInfo(list);
		}

		public IList<DLMaterialDetail> GetAll()
		{
			return DLMaterialDetailDal.GetInstance().GetAll();
		}

		public List<DLMaterialDetail> GetGroupEntityByDlId(string dlId)
		{
			// Filters by the DlId column, named here as a literal that must match the stored
			// column name.
			return DLMaterialDetailDal.GetInstance().GetByColumnValue("DlId", dlId);
		}
	}
}
