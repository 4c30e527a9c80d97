/*
 * Turns a point's type and material into one or more catalogue labels, then finds the JKlib ids
 * whose version-scoped JkProperty rows match those labels and three other point attributes. It
 * loads the surviving JKlib rows through JKlibDal. The other members pass straight through to that
 * DAL. SearchList relies on Combination, which throws when type or material is null or empty. The
 * class is a singleton: one instance is built at type initialisation and the private constructor
 * blocks others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class JKlibBll : IJKlibBll
    {
        /// <summary>
        /// The DAL is taken once from its own GetInstance accessor and reused by every query method
        /// below.
        /// </summary>
        private readonly JKlibDal _jklib = JKlibDal.GetInstance();
        private readonly IJKPropertyBll _property = JKPropertyBll.GetInstance();
        /// <summary>
        /// Built once by the static initializer; GetInstance returns this object, so all callers
        /// share the two fields above.
        /// </summary>
        private static readonly JKlibBll _instance = new JKlibBll();

        private JKlibBll()
        {

        }
        public static JKlibBll GetInstance()
        {
            return _instance ?? (new JKlibBll());
        }

        /// <summary>
        /// All four lists and the optional version go to the DAL in a single call; a null version
        /// is passed on unchanged.
        /// </summary>
        public void BatchInsertInfo(List<JKlib> jKlibs, List<JKlibUseCondition> jKlibUseConditions, List<JKMaterialDetail> jkMaterialDetails, List<JkProperty> jkProperties, string version = null)
        {
              JKlibDal.GetInstance().BatchInsertInfo(jKlibs, jKlibUseConditions, jkMaterialDetails, jkProperties, version);
        }

        /// <summary>
        /// Each filter yields a set of JkIds, and only ids found in all four sets are loaded.
        /// Example: Type "直线杆" with Material "铁塔" gives two labels, so an id qualifies if it
        /// matches either label and also the point's subsection, height and radius values. If
        /// Combination returns an empty string, Split gives one empty label, and only property rows
        /// with an empty value can match it.
        /// </summary>
        public IList<JKlib> SearchList(PointInformation information)
        {
            string combine = Combination(information.Type, information.Material);
          // Property rows are limited to the design version stored under the "DesignVersion" key,
          // so a search sees only that version's catalogue.
          var list =  _property.GetPropertyByVersion(SharedPreferencesProxy.GetInstance().GetFunc("DesignVersion"));
          // Each comma-separated pole type is matched exactly, so either of the two tower designs
          // for a straight pole matches.
          IEnumerable<string> idList = combine.Split(',').SelectMany(c => SearchId(list, "杆塔类型", c)).Distinct();
            // Matching uses plain string equality, so a null attribute on the point matches only
            // property rows whose value is also null.
            IEnumerable<string> subsectionIds = SearchId(list, "分段方式", information.Subsection);
            IEnumerable<string> heightIds = SearchId(list, "高度", information.Height);
            IEnumerable<string> radiusIds = SearchId(list, "杆稍径", information.Radius);
            // One empty set makes the intersection empty. The joined id string is then built from
            // an empty list.
            string unionList = StringUtils.UnionListStr(idList.Intersect(subsectionIds).Intersect(heightIds).Intersect(radiusIds).ToList());
            return _jklib.GetListByIds(unionList);
        }

        /// <summary>
        /// Keeps rows whose name and value both equal the arguments exactly, and returns their
        /// distinct JkIds. The result is a lazy query that runs only when the caller enumerates it.
        /// </summary>
        private IEnumerable<string> SearchId(List<JkProperty> list, string propertyName, string propertyValue, IEnumerable<string> idList=null)
        {
            IEnumerable<string> id = new List<string>();
            id = list.Where(p => p.propertyName == propertyName && p.propertyValue == propertyValue).Select(p => p.JkId).Distinct();
            // The optional idList narrows the result to ids already found; SearchList never passes
            // it.
            if (idList != null)
            {
                id = id.Where(p => idList.Contains(p));
            }
            return id;
        }

        /// <summary>
        /// Validates both inputs, then maps the material (outer switch) and the type (inner switch)
        /// to catalogue label text. A material or type not listed here falls through every case and
        /// returns string.Empty rather than throwing.
        /// </summary>
        public string Combination(string type, string material)
        {
            if (string.IsNullOrEmpty(type))
            {
                throw new ArgumentNullException("type");
            }
            if (string.IsNullOrEmpty(material))
            {
                throw new ArgumentNullException("material");
            }                         
			string combine = string.Empty;
			switch (material)
			{
				case "水泥单杆":
					switch (type)
					{
						case "直线杆":
							combine = "直线单杆";
							break;
						case "终端杆":
							combine = "终端杆";
							break;
						case "转角杆":
							combine = "转角杆";
							break;
						case "直线转角杆":
							combine = "直线转角杆";
							break;
						case "直线耐张杆":
							combine = "直线耐张杆";
							break;
						case "分支杆":
							combine = "分支杆";
							break;
					}
					break;
				case "水泥双杆":
					switch (type)
					{
						case "直线杆":
							combine = "直线双杆";
							break;
						case "终端杆":
							combine = "终端双杆";
							break;
						case "转角杆":
							combine = "转角双杆";
							break;
						case "直线转角杆":
							combine = "直线转角双杆";
							break;
						case "直线耐张杆":
							combine = "直线耐张双杆";
							break;
						case "分支杆":
							combine = "分支双杆";
							break;
					}
					break;
				case "钢管杆":
					switch (type)
					{
						case "直线杆":
							combine = "直线钢管杆";
							break;
						case "终端杆":
							combine = "终端钢管杆";
							break;
						case "转角杆":
							combine = "转角钢管杆";
							break;
						case "直线转角杆":
							combine = "直线转角钢管杆";
							break;
						case "直线耐张杆":
							combine = "直线耐张钢管杆";
							break;
						case "分支杆":
							combine = "分支钢管杆";
							break;
					}
					break;
				// This is the only material where a type can yield two comma-separated labels, for
				// 直线杆 and 转角杆. SearchList splits them and unions the ids.
				case "铁塔":
					switch (type)
					{
						case "直线杆":
							combine = "直线焊接角钢塔,直线螺栓角钢塔";
                            break;
						case "终端杆":
							combine = "终端角钢塔";
							break;
						case "转角杆":
							combine = "转角螺栓角钢塔,转角焊接角钢塔";
							break;
						case "直线转角杆":
							combine = "直线转角角钢塔";
							break;
						case "直线耐张杆":
							combine = "耐张角钢塔";
							break;
						case "分支杆":
							combine = "分支角钢塔";
							break;
					}
					break;
			}

			return combine;
        }

        public IList<JKlib> GetAll()
        {
            return _jklib.GetAll();
        }


        public List<JKlib> GetListByIds(string ids)
        {
            return _jklib.GetListByIds(ids);
        }


        public List<JKlib> GetListByIdsAndVersion(string ids, string version = null)
        {
            return _jklib.GetListByIdsAndVersion(ids, version);
        }


        /// <summary>
        /// Like the other pass-throughs, the optional version goes to the DAL unchanged, and any
        /// filtering by it happens there.
        /// </summary>
        public IList<JKlib> GetAllByVersion(string version = null)
        {
            return _jklib.GetAllByVersion(version);
        }

    }
}
