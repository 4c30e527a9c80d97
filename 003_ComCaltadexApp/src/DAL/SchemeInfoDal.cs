using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The custom design schemes.
    /// </summary>
    public class SchemeInfoDal : BaseDao<SchemeInfoDal, SchemeInfo>
    {
        public List<SchemeInfo> GetUploadSchemeInfos()
        {
            return Query("SELECT * FROM \"SchemeInfo\" WHERE \"IsUpload\" = 0");
        }

        /// <summary>
        /// The schemes made for a point like this one: of its kind (a scheme saved with no kind is
        /// a rod's), the same kind of rod, material, segment mode, height and tip diameter where
        /// the point has them; those deleted on the server (DeleteFlag "1") only when isSeachDel.
        /// </summary>
        public List<SchemeInfo> GetSchemeInfosByCondition(PointInformation information, bool isSeachDel)
        {
            return GetAll().Where(s => (isSeachDel || s.DeleteFlag != "1")
                && Fits(string.IsNullOrEmpty(s.PointType) ? PointTypeConsts.Rod : s.PointType, information.PointType)
                && Fits(s.RodType, information.Type) && Fits(s.RodMaterial, information.Material) && Fits(s.SegmentMode, information.Subsection)
                && Fits(s.RodHeight, information.Height) && Fits(s.RodTipDiameter, information.Radius)).ToList();
        }

        public int Delete(string id, bool runInTransaction = true)
        {
            return DeleteByIds(new[] { id }, runInTransaction);
        }

        public bool SaveOrUpdateSchemeInfos(List<SchemeInfo> lstSchemeInfos)
        {
            return InsertAll(lstSchemeInfos) == lstSchemeInfos.Count;
        }

        /// <summary>
        /// Marks the schemes of a quoted id list ('a','b') uploaded.
        /// </summary>
        public int UpdateSchemeInfoState(string schemeIds)
        {
            return UpdateAllByColumnValue("IsUpload", true, "Id", ValuesOf(schemeIds).Cast<string>());
        }

        private static bool Fits(string value, string wanted)
        {
            return string.IsNullOrEmpty(wanted) || value == wanted;
        }
    }
}
