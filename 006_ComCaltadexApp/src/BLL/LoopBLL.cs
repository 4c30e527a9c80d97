/*
 * Keeps loop-type segments for survey points, converting between lists of key/value cell rows
 * (tagged "loop" in the local statistics database) and LoopDetail objects that the UI edits.
 * Reading groups stored rows by their MainId in SORT order and turns each group into one
 * LoopDetail. Writing goes the other way: each LoopDetail is flattened back into cell rows keyed
 * by its SegmentId, paired with Segment records, and handed to SegmentDao or
 * CellModelForSegmentDao. Other methods chain new segments across a run of points, build polyline
 * data for the map, and move values to and from the linkage (batch edit) view.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL {

    /// <summary>
    /// Created once through a private constructor and reached through GetInstance; it holds a
    /// reference to the PointBLL instance.
    /// </summary>
    public class LoopBLL : SegmentBase, ILoopBLL {
        /// <summary>
        /// 静态引用，确保new一次
        /// </summary>
        private static LoopBLL Instance = new LoopBLL();

        /// <summary>
        /// Used to look up the parent point's type when segments are batch created.
        /// </summary>
        private IPointBLL _pointBll = PointBLL.GetInstance();

        private LoopBLL() {
        }

        /// <summary>
        /// 提供外部调用方法
        /// </summary>
        /// <returns></returns>
        public static LoopBLL GetInstance() {
            // Instance is assigned in its field initializer, so this branch is normally taken and
            // every caller gets the same object.
            if (Instance != null) {
                return Instance;
            }
            return new LoopBLL();
        }

        /// <summary>
        /// 根据主数据获取线段集合
        /// </summary>
        /// <param name="loopDetailList"></param>
        /// <returns></returns>
        public PolylineInfo GetMapSegment(List<LoopDetail> loopDetailList) {
            // An empty list yields null rather than a polyline, so callers must handle null.
            if (loopDetailList.Count < 1) {
                return null;
            }
            // Only the entry with the lowest Sort is used to build the line, so a list of several
            // loops still maps to one polyline.
            var first = loopDetailList.OrderBy(x => x.Sort).First();
            return first.GetLineInfoLoop();
        }

        /// <summary>
        /// 通过sort排序获取LoopDetailList
        /// </summary>
        /// <returns></returns>
        public List<LoopDetail> GetLoopListInfoByPoint(string mainId, string pointType, bool flag) {
            var loopList = new List<LoopDetail>();
            var segmentList = CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).SelectCellModelList(mainId, "loop", RecordStateEnum.Normal);
            // Each segment has one SORT row, and its MainId identifies the segment. Ordering
            // compares the SORT values as text, so "10" comes before "2".
            var sortCellList = segmentList.FindAll(x => x.Key == "SORT").OrderBy(x => x.FormValue);
            foreach (var cell in sortCellList) {
                // Picks out all rows sharing that MainId and converts them into a LoopDetail. The
                // CopyModel result is what is added to the list.
                LoopDetail loop = (LoopDetail)segmentList.GetDynamicModelListByProperty(cell.MainId, "MainId");
                loopList.Add(loop.CopyModel());
            }
            // Falls back to one default entry only when nothing was stored and the caller asks for
            // it with flag.
            if (loopList.Count < 1 & flag) {
                return GetNewLoopDetailList(pointType);
            }
            return loopList;
        }

        /// <summary>
        /// Copies the parent point's loops to a child point, but only when RodBLL says the two
        /// point types match. Otherwise it returns one default entry if flag is true, or an empty
        /// list.
        /// </summary>
        public List<LoopDetail> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag) {
            var loopList = new List<LoopDetail>();
            if (!RodBLL.GetInstance().IsSamePointType(parentType, pointType)) {
                if (flag) {
                    return GetNewLoopDetailList(pointType);
                }
                return loopList;
            }
            // Each inherited entry gets a fresh 32-character hex SegmentId (Guid "N" format), so
            // it is saved as a new segment rather than reusing the parent's ids.
            return GetLoopListInfoByPoint(parentPointId, pointType, flag).Select(x => {
                x.SegmentId = Guid.NewGuid().ToString("N");
                return x;
            }).ToList();
        }

        /// <summary>
        /// Builds a one-element list holding a LoopDetail filled with picker defaults for the point
        /// type, with Sort "0".
        /// </summary>
        public List<LoopDetail> GetNewLoopDetailList(string pointType) {
            List<LoopDetail> loopList = new List<LoopDetail>();
            LoopDetail loop = this.InitialSegmentPickerDefaultValue(new LoopDetail(), pointType);
            loop.Sort = "0";
            loopList.Add(loop);
            return loopList;
        }

        /// <summary>
        /// segmentList is read by the same index as loopDetailList, so it needs at least as many
        /// entries. For each entry, the common start/end fields are built from the two points'
        /// cells and mapped onto it, and the mapping result replaces the entry.
        /// </summary>
        public List<LoopDetail> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> endCellList, List<LoopDetail> loopDetailList, List<Segment> segmentList, string startType, string endType) {
            for (int i = 0; i < loopDetailList.Count; i++) {
                SegmentDetail detail = InitialCommonSegmentCellList(startCellList, endCellList, startType, endType);
                loopDetailList[i] = ReflexUtils.ObjectAttrMapping(loopDetailList[i], detail);
                // This runs after the mapping, so the segment id, length and name it sets are not
                // overwritten by the common detail.
                InitialLoopSegmentCellList(endCellList, loopDetailList[i], segmentList[i].Id);
            }
            return loopDetailList;
        }

        /// <summary>
        /// Fills every LoopMetaEnum member of the given LoopDetail from survey metadata picked by
        /// point type, and returns the same object.
        /// </summary>
        public LoopDetail InitialSegmentPickerDefaultValue(LoopDetail segment, string pointType) {
            // A "corner" point reads the "cable" metadata group, so both get the same picker
            // defaults.
            if (pointType == "corner") {
                pointType = "cable";
            }
            Dictionary<string, List<PullDownListEntity>> dic = MetaDataUtils.GetSurveyMetaDataByGroup(pointType.GetPointMetaName());
            IEnumerable<PropertyInfo> props = (segment.GetType()).GetRuntimeProperties();
            foreach (LoopMetaEnum seg in Enum.GetValues(typeof(LoopMetaEnum))) {
                ReflexUtils.UpdateMemberValue(segment, seg, props, dic, false);
            }
            return segment;
        }

        /// <summary>
        /// 终端点下的电缆段
        /// </summary>
        /// <param name="endCellList"></param>
        /// <param name="loopDetail"></param>
        /// <param name="Id"></param>
        private void InitialLoopSegmentCellList(List<CellModelInfoForPoint> endCellList, LoopDetail loopDetail, string Id) {
            // Ties the detail to its Segment record; ConvertLoopDetailToSegmentList later uses
            // this id as MainId for every cell row.
            loopDetail.SegmentId = Id;
            // The length comes from the end point's DISTANCE cell.
            loopDetail.LineLength = endCellList.GetFieldValueByProperty("DISTANCE");
            // For example, StartCode "A01" and EndCode "B02" give the name "A01-B02". This relies
            // on StartCode and EndCode having been set by the earlier mapping.
            loopDetail.LineName = loopDetail.StartCode + "-" + loopDetail.EndCode;
        }

        /// <summary>
        /// 保存环网段
        /// </summary>
        public void SaveLoopInfo(List<Segment> segmentList, List<LoopDetail> loopDetailList) {
            // Flattening assigns new row ids, so each save writes a new set of cell rows for these
            // segments.
            List<CellModelInfoForSegment> cellModelList = ConvertLoopDetailToSegmentList(loopDetailList);
            // The EndId of the first entry is used to key the save for the whole list, under
            // segment type "loop".
            SegmentDao.Instance().SaveSinglePointSegmentInfoByEndId(loopDetailList[0].EndId, segmentList, cellModelList, DbEnum.ZJKC_DataStatistic_Local, "loop");
        }

        /// <summary>
        /// Turns each LoopDetail into its cell rows, sets each row's MainId to that detail's
        /// SegmentId and gives the row a new Id, then collects all rows into one flat list. The
        /// rows are changed in place before being added.
        /// </summary>
        public List<CellModelInfoForSegment> ConvertLoopDetailToSegmentList(List<LoopDetail> loopDetailList) {
            List<CellModelInfoForSegment> cellModelList = new List<CellModelInfoForSegment>();
            for (int i = 0; i < loopDetailList.Count; i++) {
                List<CellModelInfoForSegment> cellList = (List<CellModelInfoForSegment>)loopDetailList[i];
                string mainId = loopDetailList[i].SegmentId;
                foreach (CellModelInfoForSegment cell in cellList) {
                    cell.MainId = mainId;
                    cell.Id = Guid.NewGuid().ToString("N");
                    cellModelList.Add(cell);
                }
            }
            return cellModelList;
        }

        /// <summary>
        /// Builds a comma-separated list of quoted ids for the DAO query. Each id is wrapped in
        /// single quotes with inner quotes doubled and null treated as empty, so ["a", "b'c"]
        /// becomes 'a','b''c'.
        /// </summary>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(List<string> surveyIds) {
            IEnumerable<string> query = surveyIds.Select(c => "'" + (c ?? "").Replace("'", "''") + "'");
            string result = string.Join(",", query);
            return CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).GetCellModelInfoForSegmentList(result, RecordStateEnum.Normal);
        }


        /// <summary>
        /// Single-id form of the quoting above.
        /// </summary>
        public List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId) {
            return CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).GetCellModelInfoForSegmentList("'" + (surveyId ?? "").Replace("'", "''") + "'", RecordStateEnum.Normal);
        }

        /// <summary>
        /// 获取所有线段的线集合
        /// </summary>
        /// <returns></returns>
        public List<PolylineInfo> GetLineDetailsBySurveyId(string surveyId, int reformFlag) {
            // Makes one PolylineInfo per stored segment of the survey, filtered by reform flag.
            List<PolylineInfo> polylinesList = new List<PolylineInfo>();
            var cellList = CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).GetCellLineDetailListBySurveyId(surveyId, reformFlag);
            // Rows are grouped by MainId, so each group holds the cells of one segment. The
            // START_ID, END_ID, END_TYPE and LINE_VOLTAGE cells fill the polyline.
            var caseList = cellList.GroupBy(x => x.MainId);
            foreach (IGrouping<string, CellModelInfoForSegment> para in caseList) {
                var singleList = para.AsEnumerable().ToList();
                PolylineInfo item = new PolylineInfo
                {
                    StartId = singleList.GetFieldValueByProperty("START_ID"),
                    EndId = singleList.GetFieldValueByProperty("END_ID"),
                    EndType = singleList.GetFieldValueByProperty("END_TYPE"),
                    LineVoltage = singleList.GetFieldValueByProperty("LINE_VOLTAGE")
                };
                polylinesList.Add(item);
            }
            return polylinesList;
        }

        /// <summary>
        /// Writes the point's current code as the start code of the stored segments whose start is
        /// this point.
        /// </summary>
        public void UpdateLoopStartCode(string pointId, List<CellModelInfoForPoint> cellModelList) {
            var value = cellModelList.GetPointCode();
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateStartCodeByStartId(value, pointId);
        }

        public void UpdateLoopStartType(PointInfo point) {
            // The point's Type is translated through PointTypeConsts.PointTypes before being
            // stored as the start type.
            var value = PointTypeConsts.PointTypes[point.Type];
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateStartTypeByStartId(point.Id, value);
        }

        /// <summary>
        /// Creates and saves loop segments along a chain of points: point to pointList[0], then
        /// each point to the next. Every point gets one Segment per loopDetailList entry, all built
        /// from the same cell template. The returned map links each point id to its new segment
        /// ids, and a repeated point id makes Dictionary.Add throw.
        /// </summary>
        public Dictionary<string, List<string>> BatchInitAndSaveCellModelForLoop(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, List<LoopDetail> loopDetailList) {

            List<Segment> segmentList = new List<Segment>();
            List<CellModelInfoForSegment> cellModelList = new List<CellModelInfoForSegment>();
            // The first hop starts at pointList[0]'s parent, so the initial start type is that
            // parent's type. An empty pointList fails here.
            string startType = _pointBll.FindPointInfo(pointList[0].Parent).Type;
            // The template is flattened once and reused for every point.
            List<CellModelInfoForSegment> cellTemplateList = this.ConvertLoopDetailToSegmentList(loopDetailList);
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            for (int i = 0; i < pointList.Count; i++) {
                List<Segment> segmentListForSingle = new List<Segment>();
                for (int j = 0; j < loopDetailList.Count; j++) {
                    var segment = new Segment
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = point.SurveyId,
                        Type = "loop",
                        ReformFlag = point.ReformFlag
                    };
                    segmentListForSingle.Add(segment);
                }
                segmentList.AddRange(segmentListForSingle);
                List<CellModelInfoForPoint> tempCellList = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();
                var endCode = tempCellList.GetPointCode();
                // Takes the survey time from the end point's "SUREY_TIME" cell.
                string surveyTime = tempCellList.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                double distance;
                // For example, with point P and pointList [A, B], A's segments measure P to A and
                // B's measure A to B.
                if (i == 0) {
                    distance = CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, pointList[0].Latitude, pointList[0].Longitude);
                }
                else {
                    distance = CoordinateUtils.CalCoodinateDistance(pointList[i - 1].Latitude, pointList[i - 1].Longitude, pointList[i].Latitude, pointList[i].Longitude);
                }
                List<CellModelInfoForSegment> singleSegmentListForSingle = InitCellModelForNextSegment(pointList[i], endCode, startCode, startType, distance, surveyTime, segmentListForSingle, cellTemplateList);
                // Carries the code and type forward, so the next point's segments start at this
                // point.
                startCode = endCode;
                startType = pointList[i].Type;
                cellModelList.AddRange(singleSegmentListForSingle);
                dic.Add(pointList[i].Id, segmentListForSingle.Select(x => x.Id).ToList());
            }
            // Everything is written in one call after the loop, so nothing is saved if any point
            // fails during construction.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellModelList, DbEnum.ZJKC_DataStatistic_Local);
            return dic;
        }

        /// <summary>
        /// polyLine的data
        /// </summary>
        /// <param name="endIds"></param>
        /// <returns></returns>
        public List<PolylineInfo> GetLineDetailsByEndIds(List<string> endIds) {
            // Same grouping as GetLineDetailsBySurveyId, but selects rows by the segments' end
            // point ids.
            List<PolylineInfo> polylinesList = new List<PolylineInfo>();
            var cellList = CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).GetCellLineDetailListByEndIds(endIds);
            var caseList = cellList.GroupBy(x => x.MainId);
            foreach (IGrouping<string, CellModelInfoForSegment> para in caseList) {
                var singleList = para.AsEnumerable().ToList();
                PolylineInfo item = new PolylineInfo
                {
                    StartId = singleList.GetFieldValueByProperty("START_ID"),
                    EndId = singleList.GetFieldValueByProperty("END_ID"),
                    EndType = singleList.GetFieldValueByProperty("END_TYPE"),
                    LineVoltage = singleList.GetFieldValueByProperty("LINE_VOLTAGE")

                };
                polylinesList.Add(item);
            }
            return polylinesList;
        }

        /// <summary>
        /// 获取联动调查相关的ListBox
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<LinkDetailModel> GetLinkageDataByLoops(List<LoopDetail> loopDetails, List<LinkageModel> listLinkage) {
            // Builds one linkage row per loop, keyed by SegmentId, with one entry per linkage
            // field holding that loop's current value.
            ObservableCollection<LinkDetailModel> linkageDataDicList = new ObservableCollection<LinkDetailModel>();
            foreach (LoopDetail loop in loopDetails) {
                List<CellModelInfoForSegment> segment = (List<CellModelInfoForSegment>)loop;
                LinkDetailModel linkDetail = new LinkDetailModel();
                linkDetail.Key = loop.SegmentId;
                linkDetail.LinkDictionary = new Dictionary<string, string>();
                foreach (LinkageModel model in listLinkage) {
                    // Dictionary.Add throws if two linkage models share the same formValue key.
                    linkDetail.LinkDictionary.Add(model.pickerKey.formValue, segment.GetFieldValueByProperty(model.pickerKey.formValue));
                }
                linkageDataDicList.Add(linkDetail);
            }
            return linkageDataDicList;
        }

        /// <summary>
        /// 填充sgement段的变化属性
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <param name="loopDetailList"></param>
        public List<Segment> FillSegmentListInfo(string surveyId, int reformFlag, List<LoopDetail> loopDetailList) {
            // Makes one "loop" Segment per detail, reusing each detail's SegmentId, so the result
            // lines up by index with loopDetailList as FillCellSegmentListInfo expects.
            List<Segment> segmentList = new List<Segment>();
            foreach (LoopDetail loop in loopDetailList) {
                Segment segment = InitialSegmentInfo(surveyId, "loop", loop.SegmentId, reformFlag);
                segmentList.Add(segment);
            }
            return segmentList;
        }

        public void UpdateStartPointInfoBySegmentDetail(LoopDetail segment) {
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateSegmentStartPointInfoByEndId(segment);
        }

        public void UpdateSegmentDetail(PolylineInfo polylineInfo, string lineLength) {
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateLineLengthByEndId(polylineInfo.EndId, lineLength);
        }

        /// <summary>
        /// Rebuilds and saves a point's loops after an edit. The parent supplies the start cells
        /// and type, the edited point supplies the end cells and type, and the segments are
        /// prepared before the cell fill because that step reads their ids.
        /// </summary>
        public void SaveLoopWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, List<LoopDetail> loopDetailList) {
            List<CellModelInfoForPoint> startCellList = PointBLL.GetInstance().GetCellModelByMainId(point.Parent);
            string startType = PointBLL.GetInstance().FindPointInfo(point.Parent).Type;
            var segmentList = this.FillSegmentListInfo(point.SurveyId, point.ReformFlag, loopDetailList);
            var endType = point.Type;
            loopDetailList = this.FillCellSegmentListInfo(startCellList, cellModelList, loopDetailList, segmentList, startType, endType);
            this.SaveLoopInfo(segmentList, loopDetailList);
        }

        /// <summary>
        /// Reverses GetLinkageDataByLoops: each linkage row becomes a LoopDetail whose cells take
        /// their keys and labels from the matching linkage model and their values from the row.
        /// </summary>
        public List<LoopDetail> GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource) {
            List<LoopDetail> segmentListForCellModel = new List<LoopDetail>();
            foreach (LinkDetailModel linkDetail in linkageDataDicList) {
                List<CellModelInfoForSegment> cellModelsInfoSegment = new List<CellModelInfoForSegment>();
                foreach (var item in linkDetail.LinkDictionary) {
                    LinkageModel model = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                    CellModelInfoForSegment cellModel = new CellModelInfoForSegment
                    {
                        Key = model.pickerKey.formValue,
                        FormLabel = model.pickerKey.formLabel,
                        FormValue = item.Value
                    };
                    cellModelsInfoSegment.Add(cellModel);
                }
                // The key/value cells are converted into a LoopDetail, and the row key becomes its
                // SegmentId again.
                LoopDetail loopDetail = (LoopDetail)cellModelsInfoSegment;
                loopDetail.SegmentId = linkDetail.Key;
                segmentListForCellModel.Add(loopDetail.CopyModel());
            }
            // Sort is renumbered from "0" by the rows' order, so that order decides the stored
            // order.
            for (int i = 0; i < segmentListForCellModel.Count; i++) {
                segmentListForCellModel[i].Sort = i + "";
            }
            return segmentListForCellModel;
        }

        public void UpdateUnionStartAndEndCode(List<CellModelInfoForPoint> cellModelForPointCodes) {
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateUnionStartAndEndCode(cellModelForPointCodes);
        }

        public void InsertAll(List<CellModelInfoForSegment> list) {
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).InsertAll(list, false);
        }

        /// <summary>
        /// Same rebuilding as GetLoopListInfoByPoint, but over rows already loaded by the caller,
        /// with no database read and no default entry.
        /// </summary>
        public List<LoopDetail> GetLoopListByPointIds(List<CellModelInfoForSegment> segmentList) {
            List<LoopDetail> loopList = new List<LoopDetail>();
            var sortSegmentList = segmentList.FindAll(x => x.Key == "SORT").OrderBy(x => x.FormValue);
            foreach (CellModelInfoForSegment cell in sortSegmentList) {
                LoopDetail loop = (LoopDetail)segmentList.GetDynamicModelListByProperty(cell.MainId, "MainId");
                loopList.Add(loop.CopyModel());
            }
            return loopList;
        }

        public List<CellModelInfoForSegment> GetSegmentCellByPointIds(List<string> pointIds) {
            return CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).SelectCellModelListByEndIds(pointIds);
        }

        /// <summary>
        /// Flattens the edited loops (assigning new row ids) and passes the rows to the DAO's batch
        /// update.
        /// </summary>
        public void UpDateBatchSetLoops(List<LoopDetail> loopDetailList) {
            List<CellModelInfoForSegment> cellModelList = ConvertLoopDetailToSegmentList(loopDetailList);
            CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).UpdateBatchSetLoops(cellModelList);
        }

        public List<CellModelInfoForSegment> GetSegmentCellByPointId(string pointId) {
            return CellModelForSegmentDao.Instance(DbEnum.ZJKC_DataStatistic_Local).SelectCellModelListByEndId(pointId);
        }
    }
}
