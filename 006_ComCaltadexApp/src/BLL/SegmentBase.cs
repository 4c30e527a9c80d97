/*
 * Builds, copies, queries and updates line segments and their per-field cells, which are
 * CellModelInfoForSegment rows linked to a segment by MainId. Storage goes through the SegmentDao
 * and CellModelForSegmentDao singletons. InitCellModelForNextSegment fills a template copy's start
 * and end fields for each target segment. CopyAndSaveSegment clones a whole set of segments under
 * new ids, using a dictionary that maps old ids to new ones. DeleteSegmentByEndId and the update
 * methods mark records through RecordState instead of removing rows.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Has no state of its own; every method either works on its arguments or calls the DAO
    /// singletons.
    /// </summary>
    public class SegmentBase
    {

        /// <summary>
        /// Initializes a segment.
        /// </summary>
        /// <returns>The segment object.</returns>
        public Segment InitialSegmentInfo(string surveyId, string type, string segmentId, int reformFlag)
        {
            // A null or empty segmentId gets a new 32-character hex GUID ("N" format, no hyphens);
            // any other value is used as given.
            return new Segment()
            {
                Id = string.IsNullOrEmpty(segmentId) ? Guid.NewGuid().ToString("N") : segmentId,
                SurveyId = surveyId,
                Type = type,
                ReformFlag = reformFlag
            };
        }

        /// <summary>
        /// Initializes a SegmentDetail.
        /// </summary>
        /// <returns>The common segment cell list.</returns>
        /// <param name="startCellList">Start cell list.</param>
        /// <param name="endCellList">End cell list.</param>
        /// <param name="startType">Start type.</param>
        /// <param name="endType">End type.</param>
        public SegmentDetail InitialCommonSegmentCellList(
            List<CellModelInfoForPoint> startCellList,
            List<CellModelInfoForPoint> endCellList,
            string startType,
            string endType)
        {
            // Ids and codes come from each end's cell list, while survey id, survey time and
            // remarks come only from the end list.
            return new SegmentDetail()
            {
                StartId = DynamicModelUtils.GetFieldValueByProperty(startCellList, "ID"),
                EndId = DynamicModelUtils.GetFieldValueByProperty(endCellList, "ID"),
                StartCode = PointTypeConsts.GetPointCode(startCellList),
                EndCode = PointTypeConsts.GetPointCode(endCellList),
                StartType = PointTypeConsts.PointTypes[startType],
                EndType = PointTypeConsts.PointTypes[endType],
                SurveyId = DynamicModelUtils.GetFieldValueByProperty(endCellList, "SUREY_ID"),
                SurveyTime = DynamicModelUtils.GetFieldValueByProperty(endCellList, "SUREY_TIME"),
                Remarks = DynamicModelUtils.GetFieldValueByProperty(endCellList, "REMARKS")
            };


        }

        /// <summary>
        /// 删除当前修改的线段
        /// </summary>
        public void DeleteSegmentByEndId(string endId)
        {
            // Fetches the segments linked to this end point id; null or empty results return at
            // once with no update.
            var segmentList = SegmentDao.Instance().GetSegmentList(endId);
            if (segmentList == null || segmentList.Count() <= 0)
                return;

            // All matching segments are marked in one call by setting RecordState to Delete; no
            // rows are removed.
            var segmentIds = segmentList.Select(x => x.Id).ToList();
            SegmentDao.Instance().
                UpdateAllByColumnValue("RecordState", (int)RecordStateEnum.Delete, "Id", segmentIds);


        }

        /// <summary>
        /// 初始化下一线段的CellModelInfoForSegment
        /// </summary>
        /// <param name="addPoint">新建点.</param>
        /// <param name="endCode">终端点编码.</param>
        /// <param name="startCode">起始点编码.</param>
        /// <param name="startType">起始点类型.</param>
        /// <param name="distance">起始点至终端点距离.</param>
        /// <param name="surveyTime">SureyTime.</param>
        /// <param name="nextSegemntList">Next segemnt list.</param>
        /// <param name="copyCelllListForSegment">KEY克隆上一条线段的cellModelListFormSegment集合</param> 
        public List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfo addPoint, string endCode,
                                                                 string startCode, string startType,
                                                                 double distance,
                                                                 string surveyTime,
                                                                 List<Segment> nextSegemntList,
                                                                 List<CellModelInfoForSegment> copyCelllListForSegment)
        {
            // Each group of template cells must line up with nextSegemntList by position: group i
            // is filled for segment i.
            List<CellModelInfoForSegment> cellModelSegments = new List<CellModelInfoForSegment>();
            // GroupBy keeps groups in the order their MainId first appears, and that order decides
            // which group is paired with which target segment.
            var copyGroupBySegmentId = copyCelllListForSegment.GroupBy(x => x.MainId);

            // If there are fewer template groups than target segments, ElementAt throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < nextSegemntList.Count; i++)
            {
                // FormValue is written on the template cells themselves, so the caller's copy list
                // is changed as well as read.
                foreach (var cellModelInfo in copyGroupBySegmentId.ElementAt(i).AsEnumerable())
                {

                    // The checks below are independent ifs; each Key matches at most one of them,
                    // and keys not listed keep their template value.
                    if (cellModelInfo.Key == "ID")
                    {
                        cellModelInfo.FormValue = nextSegemntList[i].Id;
                    }
                    if (cellModelInfo.Key == "START_ID")
                    {
                        // The start of the new segment is the new point's parent, and its end is
                        // the new point.
                        cellModelInfo.FormValue = addPoint.Parent;
                    }
                    if (cellModelInfo.Key == "START_CODE")
                    {
                        cellModelInfo.FormValue = startCode;
                    }
                    if (cellModelInfo.Key == "START_TYPE")
                    {
                        cellModelInfo.FormValue = PointTypeConsts.PointTypes[startType];
                    }
                    if (cellModelInfo.Key == "LINE_NAME" || cellModelInfo.Key == "PASSAGE_NAME")
                    {
                        // Both name fields join the codes with a hyphen, for example start "A" and
                        // end "B" give "A-B".
                        cellModelInfo.FormValue = startCode + "-" + endCode;
                    }
                    if (cellModelInfo.Key == "END_ID")
                    {
                        cellModelInfo.FormValue = addPoint.Id;
                    }
                    if (cellModelInfo.Key == "END_CODE")
                    {
                        cellModelInfo.FormValue = endCode;
                    }
                    if (cellModelInfo.Key == "END_TYPE")
                    {
                        cellModelInfo.FormValue = PointTypeConsts.PointTypes[addPoint.Type];
                    }
                    if (cellModelInfo.Key == "SUREY_ID")
                    {
                        cellModelInfo.FormValue = addPoint.SurveyId;
                    }
                    if (cellModelInfo.Key == "SUREY_TIME")
                    {
                        cellModelInfo.FormValue = surveyTime;
                    }
                    if (cellModelInfo.Key == "LINE_LENGTH")
                    {
                        // The length is rounded to two decimals before it becomes text, for
                        // example 12.3456 gives "12.35".
                        cellModelInfo.FormValue = Math.Round(distance, 2).ToString();
                    }
                    if (cellModelInfo.Key == "REMARKS")
                    {
                        cellModelInfo.FormValue = string.Empty;
                    }

                    // Every output cell gets a new Id and is tied to target segment i through
                    // MainId.
                    var cellModel = new CellModelInfoForSegment()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Key = cellModelInfo.Key,
                        FormValue = cellModelInfo.FormValue,
                        FormLabel = cellModelInfo.FormLabel,
                        MainId = nextSegemntList[i].Id
                    };

                    cellModelSegments.Add(cellModel);
                }
            }

            return cellModelSegments;
        }


        /// <summary>
        /// The segments are copied first so that dataDic maps each old segment id to its new one
        /// before the cells look up their MainId.
        /// </summary>
        public void CopyAndSaveSegment(Dictionary<string,
                                        string> dataDic,
                                        List<Segment> segmentList,
                                        List<CellModelInfoForSegment> cellModelSegments,
                                        string surveyTime)
        {
            CopySegments(segmentList, dataDic);
            CopyCellModelInfoForSegment(dataDic,cellModelSegments,surveyTime);
            // Both lists are saved together only after every id has been rewritten.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellModelSegments);
        }

        private void CopySegments(List<Segment> segmentList,Dictionary<string,string> dataDic)
        {
            foreach (var item in segmentList)
            {
                var newGuidGenerated = Guid.NewGuid().ToString("N");
                // Dictionary.Add throws ArgumentException if an old segment id is already a key,
                // so each id may appear only once across segmentList and the entries already in
                // dataDic.
                dataDic.Add(item.Id, newGuidGenerated);
                item.Id = newGuidGenerated;
                // dataDic must already map each segment's SurveyId to the new survey id, or the
                // indexer throws KeyNotFoundException.
                item.SurveyId = dataDic[item.SurveyId];
            }

        }

        private void CopyCellModelInfoForSegment(Dictionary<string, string> dataDic,List<CellModelInfoForSegment> cellModelSegments,string surveyTime)
        {
            foreach (var item in cellModelSegments)
            {
                item.Id = Guid.NewGuid().ToString("N");
                // Every cell's MainId must be an old segment id that was added to dataDic, or the
                // indexer throws KeyNotFoundException.
                item.MainId = dataDic[item.MainId];

                // Any FormValue equal to a mapped old id, such as a segment or point id stored as
                // a field, is replaced with its new id.
                if(item.FormValue!=null && dataDic.ContainsKey(item.FormValue)){
                    item.FormValue = dataDic[item.FormValue];
                }
                
                // These overrides run after the id remapping, so survey time and remarks are
                // always reset on the copy.
                if (item.Key == "SUREY_TIME")
                {
                    item.FormValue = surveyTime;
                }
                if (item.Key == "REMARKS")
                {
                    item.FormValue = "";
                }
            }
        }

        /// <summary>
        /// Update all Segment by baseConditions
        /// </summary>
        /// <returns>Rows effected</returns>
        public int UpdateRecordStateByEndIds(List<string> segmentIds, RecordStateEnum recordState)
        {
            // Sets RecordState on every segment whose Id is in the list and returns the DAO's
            // count of affected rows.
            return SegmentDao.Instance().
                        UpdateAllByColumnValue("RecordState", (int)recordState, "Id", segmentIds);

        }

        /// <summary>
        /// 根据SurveyId获取Segment集合
        /// </summary>
        /// <returns>The segment list by survey identifier.</returns>
        public List<Segment> GetSegmentListBySurveyId(string surveyId)
        {
            // Returns every stored segment whose SurveyId column matches.
            return SegmentDao.Instance().GetByColumnValue("SurveyId", surveyId);
        }

        public List<CellModelInfoForSegment> GetSingleSegmentInfoByMainid(string mainId)
        {
            // Returns the field cells whose MainId is the given segment id.
            return CellModelForSegmentDao.Instance().GetByColumnValue("MainId", mainId);
        }

        /// <summary>
        /// The segments are inserted as given; their cells are inserted after them.
        /// </summary>
        public void InsertSegmentInfo(List<CellModelInfoForSegment> segmentList, List<Segment> segment_list)
        {
            SegmentDao.Instance().InsertAll(segment_list);

            //补偿节点操作
            var passageList = new List<CellModelInfoForSegment>();
            foreach (var segment in segmentList)
            {
                // Each cell receives a new Id in place, so the caller's objects are changed, while
                // MainId is kept and still links the cell to its segment.
                segment.Id = Guid.NewGuid().ToString("N");
                passageList.Add(segment);
            }

            CellModelForSegmentDao.Instance().InsertAll(passageList);
        }

        /// <summary>
        /// 验证非关联字段
        /// </summary>
        /// <returns>The segment.</returns>
        /// <param name="linkageDataDicList">Linkage data dic list.</param>
        /// <param name="itemSource">Item source.</param>
        public string ValidationSegment(
                    ObservableCollection<LinkDetailModel> linkageDataDicList,
                    List<LinkageModel> itemSource)
        {
            // Returns the label of the first linked entry that has a null value; it returns an
            // empty string when every value is set or when the list is null.
            if (linkageDataDicList != null)
            { 
                foreach (LinkDetailModel linkDetail in linkageDataDicList)
                {
                    foreach (KeyValuePair<string, string> item in linkDetail.LinkDictionary)
                    {
                        // Each linked key must match a pickerKey.formValue in itemSource, because
                        // the result of Find is read without a null check.
                        LinkageModel linkageModel = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                        if (item.Value == null)
                        {
                            return linkageModel.pickerKey.formLabel;
                        }
                    }
                }
            }

            return string.Empty;
        }

        public void DeleteUnionSegments(List<string> pointIds)
        {
            // Passes the point id list straight to the DAO; nothing is filtered here.
            SegmentDao.Instance().DeleteUnionSegment(pointIds);
        }

        public List<CellModelInfoForSegment> GetUnionSegmentId(List<string> pointIds)
        {
            // Returns the cell rows that the DAO links to the given point ids.
            return CellModelForSegmentDao.Instance().GetUnionSegmentId(pointIds);
        }

        public List<Segment> GetSegmentListByUndoUnion(List<string> segmentIds)
        {
           return SegmentDao.Instance().GetSegmentListByUndoUnion(segmentIds);
        }

        public List<Segment> GetSegmentListByRedoUnion(List<string> segmentIds)
        {
            return SegmentDao.Instance().GetSegmentListByRedoUnion(segmentIds);
        }

        /// <summary>
        /// Does the same update as UpdateRecordStateByEndIds: it matches on segment Id, not on end
        /// id.
        /// </summary>
        public int UpdateRecordStateBySegmentIds(List<string> segmentIds, RecordStateEnum recordState)
        {
            return SegmentDao.Instance().UpdateAllByColumnValue("RecordState", (int)recordState, "Id", segmentIds);
        }

        public List<CellModelInfoForSegment> GetCellModelBySegmentIds(List<string> segmentIds)
        {
            // Returns the field cells of all listed segments in one query.
            return CellModelForSegmentDao.Instance().GetCellModelBySegmentIds(segmentIds);
        }
    }
}
