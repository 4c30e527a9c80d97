using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
	/// <summary>
	/// Catalogue of component categories. The type filter defaults to the component-library
	/// directory, and the version is optional.
	/// </summary>
	public interface ICategoryLibBll
	{

		/// <summary>
		/// 批量导入类目库信息
		/// </summary>
		/// <param name="categoryLibs">类目库列表</param>
		void BatchInsertInfo(List<CategoryLib> categoryLibs, string version = null);
		/// <summary>
		/// Returns every catalogue entry.
		/// </summary>
		IList<CategoryLib> GetAll();
		/// <summary>
		/// Searches by level and voltage.
		/// </summary>
		IList<CategoryLib> SearchCategory(string level, string voltage, string type = "组件库目录");
		/// <summary>
		/// Entries at one level under one parent.
		/// </summary>
		IList<CategoryLib> GetCategory(string level, string parentId, string type = "组件库目录", string version = null);
		/// <summary>
		/// All modules for one voltage.
		/// </summary>
		IList<CategoryLib> GetAllModule(string voltage);
		/// <summary>
		/// Direct children of one parent.
		/// </summary>
		IList<CategoryLib> GetChildModule(string parentId);

		/// <summary>
		/// The children of the category with this name.
		/// </summary>
		List<CategoryLib> GetListByName(string Parent_Name, string version = null);
		/// <summary>
		/// Same as above, but leaves out the children of the category named NotInName.
		/// </summary>
		List<CategoryLib> GetListByName(string Parent_Name, string NotInName, string version = null);
	}
}
