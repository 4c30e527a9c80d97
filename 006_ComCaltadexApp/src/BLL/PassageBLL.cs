/*
 * Builds, converts and saves passage data, which is stored as segments of type "passage" linking a
 * point to the point before it. A PassageDetail is turned into a flat list of
 * CellModelInfoForSegment, and back again, through explicit casts; that list form is what gets
 * stored and what linkage tables read. Editing one point goes through SavePassageWhenEditPoint,
 * which fills the detail from the start and end points' cells, names it StartCode-EndCode and
 * saves it under its end point. BatchInitAndSaveCellModelForPassage instead chains one passage per
 * listed point and saves them all in one call.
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

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 通道信息业务处理类
    /// </summary>
    public class PassageBLL : SegmentBase, IPassageBLL
    {
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        #region instance
        static PassageBLL Instance = new PassageBLL();
        private PassageBLL()
        {
        }
        public static PassageBLL GetInstance()
        {
            if (PassageBLL.Instance != null)
                return PassageBLL.Instance;
            else
                return new PassageBLL();

        }
        #endregion
        #region 处理PassageDetail类型

        /// <summary>
        /// 根据排序列表初始化通道
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="pointType"></param>
        public void InitialPassagePickerDefaultValue(PassageDetail passageDetail, string pointType)
        {
            // Metadata for the group passed in, for example "rodMeta" when a caller appends "Meta"
            // to the point type "rod". Each PassageMetaEnum value is applied to its matching
            // property, which is found by reflection.
            var dicPerkerAtrr = MetaDataUtils.GetSurveyMetaDataByGroup(pointType);
            IEnumerable<PropertyInfo> propertyInfos = passageDetail.GetType().GetRuntimeProperties();
            foreach (PassageMetaEnum metaKey in Enum.GetValues(typeof(PassageMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(passageDetail, metaKey, propertyInfos, dicPerkerAtrr, false);
            }
        }
        /// <summary>
        /// 得到通道信息
        /// </summary>
        /// <param name="mainId"></param>
        /// <param name="isExist"></param>
        /// <returns></returns>
        public PassageDetail GetPassageInfoByPoint(string mainId, bool isExist = false)
        {
            // Loads the stored origin-state "passage" cells for mainId and casts them into a
            // detail object.
            PassageDetail passageDetail = (PassageDetail)CellModelForSegmentDao.Instance(Constant.DbEnum.ProcedureDb).SelectCellModelList(mainId, "passage", RecordStateEnum.Origin);
            //又修改了通道只有端点通道，因此，当通道为新建时，通道ID使用新的；
            if (!isExist)
            {
                // A new passage gets a fresh 32-character hex GUID in place of any loaded id, so
                // it has its own id.
                passageDetail.PassageId = Guid.NewGuid().ToString("N");
            }
            return passageDetail;
        }
        /// <summary>
        /// 填充填充段数据列表(外供电分界点特殊处理 反向填入到通道列表中)
        /// </summary>
        /// <param name="startCellList"></param>
        /// <param name="cellList"></param>
        /// <param name="passageDetail"></param>
        /// <param name="segment"></param>
        /// <param name="startType"></param>
        /// <param name="endType"></param>
        /// <returns></returns>
        public PassageDetail FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetail passageDetail, Segment segment, string startType, string endType)
        {
            var segmentDetail = InitialCommonSegmentCellList(startCellList, cellList, startType, endType);
            // Copies the matching properties of the common start/end segment detail onto
            // passageDetail; the mapped result replaces the passed reference.
            passageDetail = ReflexUtils.ObjectAttrMapping<PassageDetail, SegmentDetail>(passageDetail, segmentDetail);
            // The passage takes the segment's Id, so the cells later saved with MainId equal to
            // PassageId refer to this segment.
            InitialPassageSegmentCellList(passageDetail, segment.Id);
            return passageDetail;
        }

        /// <summary>
        /// 保存通道数据
        /// </summary>
        /// <param name="segment"></param>
        /// <param name="passageDetail"></param>
        public void SavePassageInfo(Segment segment, PassageDetail passageDetail)
        {
            List<Segment> segList = new List<Segment>() { segment };
            List<CellModelInfoForSegment> cellList = ConvertPassageDetailToSegemntList(passageDetail);
            // The single segment and its cells are saved keyed by the passage's EndId, so EndId
            // must already be filled.
            SegmentDao.Instance().SaveSinglePointSegmentInfoByEndId(passageDetail.EndId, segList, cellList, Constant.DbEnum.ProcedureDb, "passage");
        }

        /// <summary>
        /// 初始化通道数据的ID和名称
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="Id"></param>
        private void InitialPassageSegmentCellList(PassageDetail passageDetail, string Id)
        {
            passageDetail.PassageId = Id;
            // Example: StartCode "Z-3" and EndCode "Z-4" give the name "Z-3-Z-4".
            passageDetail.PassageName = passageDetail.StartCode + "-" + passageDetail.EndCode;
        }

        /// <summary>
        /// 根据最近继承点ID 列表中格式化通道数据
        /// </summary>
        /// <param name="parentPointId"></param>
        /// <param name="pointType"></param>
        /// <param name="isExistence"></param>
        /// <returns></returns>
        public PassageDetail GetInheritsSegmentList(string parentPointId, string pointType, bool isExistence)
        {
            PassageDetail passageDetail = this.GetPassageInfoByPoint(parentPointId, isExistence);
            // A null EndId means no end point came back from storage, so picker defaults for the
            // point type are applied. A loaded passage keeps its stored values.
            if (passageDetail.EndId == null)
            {
                InitialPassagePickerDefaultValue(passageDetail, pointType + "Meta");
            }
            return passageDetail;
        }

        /// <summary>
        /// 创建新的分段信息
        /// </summary>
        /// <param name="pointType"></param>
        /// <returns></returns>
        public PassageDetail GetNewPassageDetail(string pointType)
        {
            PassageDetail passageDetail = new PassageDetail();
            passageDetail.PassageId = Guid.NewGuid().ToString("N");
            InitialPassagePickerDefaultValue(passageDetail, pointType + "Meta");
            return passageDetail;
        }

        /// <summary>
        /// 将分段数据按照对象类型转换为数据库存储List<CellModelInfoForSegment>
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public List<CellModelInfoForSegment> ConvertPassageDetailToSegemntList(PassageDetail passageDetail)
        {
            List<CellModelInfoForSegment> returnList = new List<CellModelInfoForSegment>();
            // The explicit cast flattens the detail into its cell list.
            List<CellModelInfoForSegment> segmentList = (List<CellModelInfoForSegment>)passageDetail;
            string mainId = passageDetail.PassageId;
            foreach (CellModelInfoForSegment item in segmentList)
            {
                // Every cell is tied to the passage id and gets a new id on each call, so
                // converting the same detail twice gives different cell ids.
                item.MainId = mainId;
                item.Id = Guid.NewGuid().ToString("N");
                returnList.Add(item);
            }
            return returnList;
        }

        #endregion
        /// <summary>
        /// 修改点类型为段信息的位置点
        /// </summary>
        /// <param name="point"></param>
        /// <param name="cellModelList"></param>
        /// <param name="passageDetail"></param>
        public void SavePassageWhenEditPoint(PointInfo point, List<CellModelInfoForPoint> cellModelList, PassageDetail passageDetail)
        {
            // The parent point is the start: its cells and type feed the start side, while the
            // edited point's cells and type feed the end side.
            List<CellModelInfoForPoint> startCellList = PointBLL.GetInstance().GetCellModelByMainId(point.Parent);
            string startType = PointBLL.GetInstance().FindPointInfo(point.Parent).Type;
            Segment segment = InitialSegmentInfo(point.SurveyId, "passage", passageDetail.PassageId, point.ReformFlag);
            passageDetail = FillCellSegmentListInfoPassage(startCellList, cellModelList, passageDetail, segment, startType, point.Type);
            this.SavePassageInfo(segment, passageDetail);
        }

        /// <summary>
        /// 批量生成通道信息--作为维护基础点作为起始点新增的点位情况，之间循环增加通道
        /// </summary>
        /// <param name="point"></param>
        /// <param name="startCode"></param>
        /// <param name="pointList"></param>
        /// <param name="cellModelListForPoint"></param>
        /// <param name="passageDetail"></param>
        /// <returns></returns>
        public Dictionary<string, List<string>> BatchInitAndSaveCellModelForPassage(PointInfo point, string startCode, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelListForPoint, PassageDetail passageDetail)
        {
            List<Segment> segmentList = new List<Segment>();
            List<CellModelInfoForSegment> cellList = new List<CellModelInfoForSegment>();
            // startType begins as the type of the first listed point's parent, so pointList must
            // not be empty.
            string startType = _pointBll.FindPointInfo(pointList[0].Parent).Type;
            // The detail is flattened once, and the same template list is passed to every
            // iteration.
            List<CellModelInfoForSegment> passageSegementList = ConvertPassageDetailToSegemntList(passageDetail);
            Dictionary<string, List<string>> pointSegmentIdDic = new Dictionary<string, List<string>>();
            // Example with base point P and list A, B, C: three segments are built, P-A, A-B and
            // B-C. The first length is the distance from P to A, and each later one runs from the
            // previous listed point to the current one. After each step, that point's code and
            // type become the next start.
            for (int i = 0; i < pointList.Count; i++)
            {
                List<Segment> segment = new List<Segment>()
                {
                    new Segment(){
                        Id = Guid.NewGuid().ToString("N"),
                        SurveyId = point.SurveyId,
                        Type = "passage",
                        ReformFlag = point.ReformFlag
                    }
                };
                segmentList.AddRange(segment);

                List<CellModelInfoForPoint> cellModelListForPointInner = cellModelListForPoint.Where(x => x.MainId == pointList[i].Id).ToList();

                string endCode = Constant.PointTypeConsts.GetPointCode(cellModelListForPointInner);
                // The value passed on as cableLength comes from the current point's SUREY_TIME
                // cell. A point without that cell makes FirstOrDefault return null, and reading
                // FormValue then throws.
                string cableLength = cellModelListForPointInner.FirstOrDefault(x => x.Key == "SUREY_TIME").FormValue;
                double lenght = i == 0 ? CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, pointList[0].Latitude, pointList[0].Longitude) : CoordinateUtils.CalCoodinateDistance(pointList[i - 1].Latitude, pointList[i - 1].Longitude, pointList[i].Latitude, pointList[i].Longitude);
                List<CellModelInfoForSegment> passageSegementListForInnerPoint = InitCellModelForNextSegment(pointList[i], endCode, startCode, startType, lenght, cableLength, segment, passageSegementList);
                startCode = endCode;
                startType = pointList[i].Type;
                cellList.AddRange(passageSegementListForInnerPoint);

                // Maps each point id to the ids of its segments, one per point here. A repeated
                // point id makes Add throw before anything is saved.
                pointSegmentIdDic.Add(pointList[i].Id, segment.Select(x => x.Id).ToList());
            }
            // All segments and cells are written together only after the loop, so an exception
            // inside the loop stores none of them.
            SegmentDao.Instance().SaveSegmentInfoAndDetail(segmentList, cellList, Constant.DbEnum.ProcedureDb);
            return pointSegmentIdDic;
        }
        /// <summary>
        /// 根据通道信息获取到联动信息
        /// </summary>
        /// <param name="passageDetail"></param>
        /// <param name="listLinkage"></param>
        /// <returns></returns>
        public ObservableCollection<LinkDetailModel> GetLinkageDataByPassages(PassageDetail passageDetail, List<LinkageModel> listLinkage)
        {
            // The result always holds exactly one row, keyed by the passage id. Its dictionary
            // maps each linkage picker key to the cell value stored under that key.
            ObservableCollection<LinkDetailModel> linkDetailModelList = new ObservableCollection<LinkDetailModel>();
            List<CellModelInfoForSegment> segmentList = (List<CellModelInfoForSegment>)passageDetail;
            LinkDetailModel linkDetailModel = new LinkDetailModel();
            linkDetailModel.Key = passageDetail.PassageId;
            linkDetailModel.LinkDictionary = new Dictionary<string, string>();
            foreach (var item in listLinkage)
            {
                // A linkage list with a repeated formValue makes Add throw.
                linkDetailModel.LinkDictionary.Add(item.pickerKey.formValue, DynamicModelUtils.GetFieldValueByProperty(segmentList, item.pickerKey.formValue, "Key", "FormValue"));//格式化过之后会根据此判断是本设备还是关联设备-动态生成序号
            }
            linkDetailModelList.Add(linkDetailModel);
            return linkDetailModelList;
        }
        /// <summary>
        /// Reverses GetLinkageDataByPassages. It reads the first linkage row, rebuilds one cell per
        /// dictionary entry using the label of the matching LinkageModel, casts the cells back to a
        /// PassageDetail and restores the passage id from the row key. The incoming passageDetail
        /// is replaced, not merged, so fields missing from the row are lost. An empty collection,
        /// or an entry with no matching LinkageModel, causes a NullReferenceException.
        /// </summary>
        public PassageDetail GetCellModelSegmentList(ObservableCollection<LinkDetailModel> linkageDataDicList, List<LinkageModel> itemSource, PassageDetail passageDetail)
        {
            LinkDetailModel linkDetailModel = linkageDataDicList.FirstOrDefault();
            List<CellModelInfoForSegment> passageCellModelInfoList = new List<CellModelInfoForSegment>();
            //修改为第一列的值
            foreach (var item in linkDetailModel.LinkDictionary)
            {
                var linkageModel = itemSource.Find(x => x.pickerKey.formValue == item.Key);
                var segment = new CellModelInfoForSegment() { Key = linkageModel.pickerKey.formValue, FormLabel = linkageModel.pickerKey.formLabel, FormValue = item.Value };
                passageCellModelInfoList.Add(segment);
            }
            passageDetail = (PassageDetail)passageCellModelInfoList;
            passageDetail.PassageId = linkDetailModel.Key;
            return passageDetail;
        }
    }
}
