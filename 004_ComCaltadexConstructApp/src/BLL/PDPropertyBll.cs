/*
 * Bulk-inserts and reads all pdProperty rows by delegating to PDPropertyDal. The DAL instance is
 * captured once in a field when this class's shared instance is constructed.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class PDPropertyBll : IPDPropertyBll
	{
		private readonly PDPropertyDal _pdlib = PDPropertyDal.GetInstance();

		private PDPropertyBll()
		{
		}

		private static readonly PDPropertyBll _instance = new PDPropertyBll();

		public static PDPropertyBll GetInstance()
		{
			return _instance ?? new PDPropertyBll();
		}

		/// <summary>
		/// 批量插入信息
		/// </summary>
		public void BatchInsertInfo(List<pdProperty> pdPropertyList)
		{
			_pdlib.BatchInsertInfo(pdPropertyList);
		}

		public IList<pdProperty> GetAll()
		{
			return _pdlib.GetAll();
		}
	}
}
