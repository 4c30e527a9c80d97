/*
 * Lists and filters DLlib records through DLlibDal, drawing on property rows, category entries and
 * the configured material version from other BLL singletons. SearchList keeps the records whose
 * 敷设方式 property matches information.Mode. GetChannelModelPicker narrows records to one fixed
 * category and FSFS value and maps them to picker items.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
	public class DLlibBll : IDLlibBll
	{
		private readonly DLlibDal _dllib = DLlibDal.GetInstance();
		private readonly IDlPropertyBll _property = DlPropertyBll.GetInstance();
		private readonly ICategoryLibBll _categoryLibBll = CategoryLibBll.GetInstance();
		private readonly IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();

		private DLlibBll() { }
		private static readonly DLlibBll _instance = new DLlibBll();

		public static DLlibBll GetInstance()
		{
			return _instance ?? new DLlibBll();
		}


		public void BatchInsertInfo(List<DLlib> dLlibList, List<DLMaterialDetail> dlMaterialDetails, List<DlProperty> dlProperties, string version = null)
		{
			DLlibDal.GetInstance().BatchInsertInfo(dLlibList, dlMaterialDetails, dlProperties, version);
		}

		public IList<DLlib> SearchList(PointInformation information)//途经信息筛选
		{
			var propertyList = _property.GetAll();
			// The version is read again for every property row. A null version, when no
			// MaterialVersion row exists, matches only rows whose Version is null. A Mode of 电缆沟
			// is compared as 沟槽, and any other Mode is compared as given.
			var modeIdList = propertyList.Where(p =>
					p.Version == _dataBaseConfigInfoBll.GetResourceLibVersionValue() &&
					p.propertyName == "敷设方式" &&
					p.propertyValue == (information.Mode == "电缆沟" ? "沟槽" : information.Mode))
				.Select(p => p.DlId).Distinct();
			// modeIdList is a deferred query, so Contains runs it again for each record. If no
			// property matches, the result is an empty list.
			return GetAll()
				.Where(j => modeIdList.Contains(j.Id)).ToList();
		}

		/// <summary>
		/// 获取所有信息
		/// </summary>
		/// <returns></returns>
		public IList<DLlib> GetAll()
		{
			return DLlibDal.GetInstance().GetAll();
		}

		public List<DLlib> GetListByIds(string ids)
		{
			return _dllib.GetListByIds(ids);
		}

		public List<PullDownListEntity> GetChannelModelPicker(string FSFS)
		{
			// Uses the configured material version. Each record becomes one item with Key = Id and
			// Value = TemplateName, in the order the DAL returns them.
			var list = this.GetListByCategoryLibList(FSFS, _dataBaseConfigInfoBll.GetResourceLibVersionValue());
			var projectList = new List<PullDownListEntity>();
			foreach (var project in list)
			{
				var temp = new PullDownListEntity();
				temp.Key = project.Id;
				temp.Value = project.TemplateName;
				projectList.Add(temp);
			}
			return projectList;
		}

		public List<DLlib> GetListByIdsAndVersion(string ids, string version = null)
		{
			return _dllib.GetListByIdsAndVersion(ids, version);
		}

		/// <summary>
		/// 获取所有信息
		/// </summary>
		/// <returns></returns>
		public List<DLlib> GetAllByVersion(string version = null)
		{
			return _dllib.GetAllByVersion(version);
		}

		/// <summary>
		/// 通过敷设方式获取所有信息
		/// </summary>
		/// <returns></returns>
		public List<DLlib> GetListByCategoryLibList(string FSFS, string version = null)
		{
			// Looks up category entries by a fixed library name and section name, then lets the
			// DAL filter records by FSFS within those entries.
			var list = _categoryLibBll.GetListByName("国家电网公司配电网典型设计2016版电缆分册（四川农网应用版）", "电缆井敷设方案", version);
			return GetListByFSFS(FSFS, list, version);
		}

		public List<DLlib> GetListByFSFS(string FSFS, List<CategoryLib> categoryLibs, string version = null)
		{
			return DLlibDal.GetInstance().GetListByFSFS(FSFS, categoryLibs, version);
		}
	}
}
