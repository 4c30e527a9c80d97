/*
 * Turns stored "loop" rows into loop detail records and back again. Each row holds one key/value
 * field, and rows that share a MainId make up one detail. Reads go through CellModelForSegmentDao,
 * group rows by MainId and convert each group with the shared SegmentInfoTransform. The "SORT"
 * rows choose which groups are used and in what order, and "END_ID" removes duplicates in the zone
 * and binding lookups. Saving goes the other way: ConvertLoopDetailToSegmentList flattens details
 * into rows for SaveAllLineSegmentInformation. When no loop data exists, or the parent point type
 * differs, a single default detail with Sort "0" is built from metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class LoopBLL : SegmentBase, ILoopBLL
    {
        /// <summary>
        /// A single transform serves every row-to-detail and detail-to-row conversion in this class
        /// for the life of the instance.
        /// </summary>
        private SegmentInfoTransform _segmentInfoTransform = SegmentInfoTransform.GetInstance();

        private LoopBLL()
        {

        }

        /// <summary>
        /// Assigned when the type is initialised, so GetInstance returns this shared object.
        /// </summary>
        private static LoopBLL Instance = new LoopBLL();

        public static LoopBLL GetInstance()
        {
            if (Instance != null)
                return Instance;
            else
                return new LoopBLL();
        }

        /// <summary>
        ///     获取环路图上段落信息
        /// </summary>
        /// <param name="loopDetailList"></param>
        /// <returns></returns>
        public LoopDetailForConstruct GetMapSegment(List<LoopDetailForConstruct> loopDetailList)
        {
            // An empty list gives null, and so does a list with no item whose Sort is "0", because
            // Find then returns the default.
            if (loopDetailList.Count < 1)
                return null;
            // Sort "0" marks the detail drawn on the loop diagram; GetNewLoopDetailList and
            // GetCellModelSegmentList both give the first item this value.
            return loopDetailList.Find(x => x.Sort == "0");
        }

        /// <summary>
        /// 获取环路表格数据
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="pointType"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private List<LoopDetailForConstruct> GetLoopListInfoByPoint(string mainId, string pointType, bool flag)
        {
            List<LoopDetailForConstruct> segmentDetailList = new List<LoopDetailForConstruct>();
            // Loads every "loop" row stored under mainId; grouping them by MainId below rebuilds
            // the separate details.
            List<CellModelInfoForSegment> cellModelListInPole = CellModelForSegmentDao.Instance().SelectCellModelList(mainId, "loop");
            // Each detail has one SORT row, and ordering by its FormValue sets the output order.
            // The comparison is on strings, so "10" sorts before "2".
            var segmentIds = cellModelListInPole?
                .FindAll(x => x?.Key == "SORT").OrderBy(x => x?.FormValue);

            // The template's labels and attribute list are prepared once here and reused for every
            // group in the loop.
            var loopVo = new LoopDetailForConstruct();
            _segmentInfoTransform.InitVoLabel(loopVo);
            var lstAttr = _segmentInfoTransform.GetLstAttr(loopVo);
            foreach (var item in segmentIds)
            {
                var tempCell = cellModelListInPole.FindAll(x => x.MainId == item.MainId);
                var segmentVo = _segmentInfoTransform.GetTDetailVoFormPo(tempCell, loopVo, lstAttr);
                segmentDetailList.Add(segmentVo.CopyModel());
            }
            // With nothing stored, flag true gives one default detail in place of an empty list;
            // flag false returns the empty list.
            if (segmentDetailList.Count < 1 && flag)
                return GetNewLoopDetailList(pointType);
            return segmentDetailList;

        }
        /// <summary>
        ///     获取指定600m管段数据
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public List<LoopDetailForConstruct> GetLoopDetailByZoneId(string zoneId, string dataFlag = null)
        {
            List<CellModelInfoForSegment> cellModelListInSegment =
                CellModelForSegmentDao.Instance().GetCellSegmentListByZoneId(zoneId, "loop", dataFlag);
            // The lists are appended in a fixed order: empty SORT first, then "0", then "1". SORT
            // values outside these three are ignored; for example, groups with SORT "1", "" and
            // "0" are handled as "", "0", "1".
            var segmentIds = cellModelListInSegment.FindAll(x => x.Key == "SORT" && string.IsNullOrEmpty(x.FormValue));
            segmentIds.AddRange(cellModelListInSegment.FindAll(x => x.Key == "SORT" && x.FormValue == "0"));
            segmentIds.AddRange(cellModelListInSegment.FindAll(x => x.Key == "SORT" && x.FormValue == "1"));
            List<string> addIds = new List<string>();
            List<LoopDetailForConstruct> segmentDetailList = new List<LoopDetailForConstruct>();

            var loopDetailVo = new LoopDetailForConstruct();
            _segmentInfoTransform.InitVoLabel(loopDetailVo);
            var lstAttr = _segmentInfoTransform.GetLstAttr(loopDetailVo);
            foreach (var cellSegmentId in segmentIds)
            {
                var cellModelListInDay = cellModelListInSegment.FindAll(x => x.MainId == cellSegmentId.MainId);
                string endId = cellModelListInDay.Find(x => x.Key == "END_ID").FormValue;
                // Only the first group seen for each END_ID is kept. Because of the order above,
                // an empty-SORT group wins over a "0" group with the same END_ID, and a "0" group
                // wins over a "1" group.
                if (!addIds.Contains(endId))
                {
                    addIds.Add(endId);
                    var segmentDetailVo = _segmentInfoTransform.GetTDetailVoFormPo(cellModelListInDay, loopDetailVo, lstAttr);
                    segmentDetailList.Add(segmentDetailVo.CopyModel());
                }
            }
            return segmentDetailList;
        }

        /// <summary>
        ///     加载环路级联数据
        /// </summary>
        /// <param name="linkageLayout"></param>
        /// <param name="parentId"></param>
        /// <returns></returns>
        public List<LoopDetailForConstruct> GetCellModelSegmentList(LinkageLayoutForConstruct linkageLayout, string parentId)
        {
            var segmentList = new List<LoopDetailForConstruct>();
            // A parent id of "0" or empty means there is no linkage to load, so an empty list is
            // returned.
            if (parentId == "0" || string.IsNullOrEmpty(parentId))
                return segmentList;
            segmentList = linkageLayout.GetLinkageLoopList();
            // Sort is overwritten with the list position (0, 1, 2, ...), so the first item becomes
            // the diagram detail that GetMapSegment looks for.
            for (var j = 0; j < segmentList.Count; j++)
                segmentList[j].Sort = j.ToString();
            return segmentList;
        }

        /// <summary>
        ///     获取继承数据、若不能继承，且没有旧数据则制空
        /// </summary>
        /// <param name="parentPointId"></param>
        /// <param name="parentType"></param>
        /// <param name="pointType"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        public List<LoopDetailForConstruct> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag)
        {
            var loopDetailList = new List<LoopDetailForConstruct>();
            // When the point types differ, nothing is inherited. Flag then chooses between a
            // single default detail and an empty list.
            if (!IsSamePointType(parentType, pointType))
            {
                if (flag)
                    return GetNewLoopDetailList(pointType);
                return loopDetailList;
            }
            // When the types match, the parent point's stored rows are read, with the same
            // flag-driven fallback if the parent has none.
            loopDetailList = GetLoopListInfoByPoint(parentPointId, pointType, flag);
            return loopDetailList;

        }

        /// <summary>
        ///     获取新环路对象
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        private List<LoopDetailForConstruct> GetNewLoopDetailList(string pointType)
        {
            var loopDetailList = new List<LoopDetailForConstruct>();
            // Builds one default detail and marks it Sort "0" so it becomes the diagram detail.
            var loopDetail = InitialSegmentPickerDefaultValue(new LoopDetailForConstruct(), pointType);
            loopDetail.Sort = "0";
            loopDetailList.Add(loopDetail);
            return loopDetailList;
        }

        /// <summary>
        ///     初始化所有环路界面布局级联内容
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public List<LoopDetailForConstruct> InitLinkageSegmentData(string pointId, string pointType)
        {
            // Flag is always true here, so a point with no stored loop data still yields one
            // default detail.
            return GetLoopListInfoByPoint(pointId, pointType, true);
        }

        /// <summary>
        ///     填充环路详细信息
        /// </summary>
        /// <param name="cellList"></param>
        /// <param name="loopDetailList"></param>
        /// <param name="segmentList"></param>
        /// <param name="zoneName"></param>
        /// <returns></returns>
        public List<LoopDetailForConstruct> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, List<LoopDetailForConstruct> loopDetailList,
            List<SegmentForConstruct> segmentList, string zoneName, string startType, string endType)
        {
            // loopDetailList and segmentList are paired by index, so segmentList needs at least as
            // many items as loopDetailList. Each detail is replaced by the result of mapping a
            // child model, built from the start and end cells, onto it. SegmentId, LineLength and
            // LineName are then set on the result.
            for (var i = 0; i < loopDetailList.Count; i++)
            {
                var childModel = InitialCommonSegmentCellListTest(startCellList, cellList, startType, endType);
                loopDetailList[i] = ReflexUtils.ObjectAttrMapping(loopDetailList[i], childModel);
                InitialLoopSegmentCellList(cellList, loopDetailList[i], segmentList[i].Id, zoneName);
            }
            return loopDetailList;
        }

        /// <summary>
        ///     填写段落初始值
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public List<SegmentForConstruct> FillSegmentListInfo(string surveyId, int count)
        {
            var segmentList = new List<SegmentForConstruct>();
            for (var i = 0; i < count; i++)
            {
                // Each entry is built by InitialSegmentInfo with the "loop" type; a count of zero
                // or less returns an empty list.
                var cell = InitialSegmentInfo(surveyId, "loop");
                segmentList.Add(cell);
            }
            return segmentList;
        }

        /// <summary>
        ///     更新穿段落起点信息（通过行段落端点id）
        /// </summary>
        /// <param name="segment"></param>
        public void UpdateStartPointInfoBySegmentDetail(LoopDetailForConstruct segment)
        {
            CellModelForSegmentDao.Instance().UpdateSegmentStartPointInfoByEndId(segment);
        }

        private LoopDetailForConstruct InitialSegmentPickerDefaultValue(LoopDetailForConstruct segment, string pointType)
        {
            // The metadata group name is pointType followed by "Meta".
            var pullDownDictionary = MetaDataUtils.GetSurveyMetaDataByGroup($"{pointType}Meta");
            IEnumerable<PropertyInfo> propertiesTemp = segment.GetType().GetRuntimeProperties();
            // Every LoopMetaEnum value is visited, and each one sets its matching property on the
            // detail through reflection, using the dictionary's values.
            foreach (LoopMetaEnum item in Enum.GetValues(typeof(LoopMetaEnum)))
                ReflexUtils.UpdateMemberValue(segment, item, propertiesTemp, pullDownDictionary, false);
            return segment;
        }

        private void InitialLoopSegmentCellList(List<CellModelInfoForPoint> endCellList, LoopDetailForConstruct loopDetail, string Id, string zoneName)
        {
            loopDetail.SegmentId = Id;
            // LineLength comes from the end cells' DISTANCE row and stays null when that row is
            // missing.
            loopDetail.LineLength = endCellList.Find(x => x.Key == "DISTANCE")?.FormValue;
            var code = UtilsForBll.GetPointCode(endCellList);
            // The line name joins the zone and point code with a hyphen; zone "A" with code "12"
            // gives "A-12".
            loopDetail.LineName = zoneName + "-" + code;
        }

        /// <summary>
        /// 更新环路图段落和表格信息
        /// </summary>
        /// <param name="segmentList"></param>
        /// <param name="loopDetailList"></param>
        public List<LoopDetailForConstruct> SaveLoopInfo(List<SegmentForConstruct> segmentList, List<LoopDetailForConstruct> loopDetailList)
        {
            // The details are flattened into rows before saving; the same list is returned
            // unchanged.
            var lstCellModel = ConvertLoopDetailToSegmentList(loopDetailList);
            SaveAllLineSegmentInformation(segmentList, lstCellModel);//保存段落信息
            return loopDetailList;
        }

        /// <summary>
        /// 修改埋设信息
        /// </summary>
        /// <param name="mainId"></param>
        public void UpdetaArrangementInfoRod(string mainId)
        {
            CellModelForSegmentDao.Instance().UpdetaArrangementInfoRod(mainId);
        }

        public List<CellModelInfoForSegment> ConvertLoopDetailToSegmentList(List<LoopDetailForConstruct> loopDetailList)
        {
            var lstCellModel = new List<CellModelInfoForSegment>();
            for (int i = 0; i < loopDetailList.Count; i++)
            {
                var cellModelList = _segmentInfoTransform.GetPoFromVo(loopDetailList[i]);
                var mainId = loopDetailList[i].SegmentId;
                foreach (var item in cellModelList)
                {
                    // Setting MainId to the detail's SegmentId lets these rows regroup under that
                    // segment when read back.
                    item.MainId = mainId;
                    // Each row gets a new 32-hex-digit id; format "N" leaves out the hyphens.
                    item.Id = Guid.NewGuid().ToString("N");
                    lstCellModel.Add(item);
                }


            }
            return lstCellModel;

        }

        public Dictionary<string, LoopDetailForConstruct> InitBindingLoopDetail(List<CellModelInfoForSegment> cellModelForLoop)
        {

            var loopDetailDic = new Dictionary<string, LoopDetailForConstruct>();
            // Uses the same SORT filter as GetLoopDetailByZoneId but keeps the source order,
            // without placing empty before "0" before "1".
            var loopDetailIds = cellModelForLoop.Where(x => x.Key == "SORT" &&
            (string.IsNullOrEmpty(x.FormValue) || x.FormValue == "0" || x.FormValue == "1")).Select(x => x.MainId);
            foreach (var segmentId in loopDetailIds)
            {
                var cellModelList = cellModelForLoop.Where(x => x.MainId == segmentId).ToList();
                var endId = cellModelList.FirstOrDefault(x => x.Key == "END_ID")?.FormValue;
                lock (loopDetailDic)
                {
                    // Groups without an END_ID are skipped, and for a repeated END_ID only the
                    // first group is kept in the dictionary.
                    if (string.IsNullOrEmpty(endId) || loopDetailDic.ContainsKey(endId))
                        continue;
                    var loopDetail = _segmentInfoTransform.GetLoopDetailVoFormPo(cellModelList);
                    loopDetailDic.Add(endId, loopDetail);
                }
            }
            return loopDetailDic;


        }

        public void UpdateSegmentDetail(LoopDetailForConstruct loopDetail)
        {
            // Finds the LINE_LENGTH row of the segment whose MainId equals SegmentId and sets its
            // value in memory.
            var cellModeForSegment = CellModelForSegmentDao.Instance().GetByColumnValue("MainId", loopDetail.SegmentId).FirstOrDefault(x => x.Key == "LINE_LENGTH");
            cellModeForSegment.FormValue = loopDetail.LineLength;
            // Writes the new length to the stored rows matched by the detail's EndId.
            CellModelForSegmentDao.Instance().UpdateLineLengthByEndId(loopDetail.EndId, loopDetail.LineLength);
        }

        /// <summary>
        /// 获取环路工程
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(List<string> surveyIds)
        {
            // Each id is wrapped in single quotes with inner quotes doubled, then joined with
            // commas. For example, a and b'c become 'a','b''c'. A null id becomes '' because
            // concatenation treats null as empty.
            IEnumerable<string> query = from c in surveyIds select "'" + c?.Replace("'", "''") + "'";
            var surveyId = string.Join(",", query);
            return CellModelForSegmentDao.Instance().GetCellModelInfoForSegmentList(surveyId);

        }

        /// <summary>
        /// 获取环路工程
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId)
        {
            // The id is passed on exactly as given, without the quoting that the list overload
            // applies.
            return CellModelForSegmentDao.Instance().GetCellModelInfoForSegmentList(surveyId);
        }

    }
}
