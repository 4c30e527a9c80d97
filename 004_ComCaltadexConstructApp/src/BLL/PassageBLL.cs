using System;
using System.Collections.Generic;
using System.Reflection;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 通道信息业务处理类: the cable passage that ends at a construction point.
    /// </summary>
    public class PassageBLL : SegmentBase, IPassageBLL
    {
        private static readonly PassageBLL Instance = new PassageBLL();

        private PassageBLL()
        {
        }

        public static PassageBLL GetInstance()
        {
            return Instance ?? new PassageBLL();
        }

        /// <summary>
        /// Fills the passage's empty pickers with the first choice of the metadata group.
        /// </summary>
        public void InitialPassagePickerDefaultValue(PassageDetailForConstruct passageDetail, string pointType)
        {
            var metas = MetaDataUtils.GetSurveyMetaDataByGroup(pointType);
            var properties = passageDetail.GetType().GetRuntimeProperties();
            foreach (PassageMetaEnum metaKey in Enum.GetValues(typeof(PassageMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(passageDetail, metaKey, properties, metas, false);
            }
        }

        /// <summary>
        /// The passage that ends at the point (an empty one, with a new id, when there is none).
        /// </summary>
        public PassageDetailForConstruct GetPassageInfoByPoint(string mainId)
        {
            var passageDetail = (PassageDetailForConstruct)CellModelForSegmentDao.Instance().SelectCellModelList(mainId, "passage");
            if (string.IsNullOrEmpty(passageDetail.PassageId))
            {
                passageDetail.PassageId = Guid.NewGuid().ToString("N");
            }
            return passageDetail;
        }

        /// <summary>
        /// The passage between the two points, as the segment: its ends, id and name (start and
        /// end code).
        /// </summary>
        public PassageDetailForConstruct FillCellSegmentListInfoPassage(List<CellModelInfoForPoint> startCellList, List<CellModelInfoForPoint> cellList, PassageDetailForConstruct passageDetail, SegmentForConstruct segment, string zoneName, string startType, string endType)
        {
            passageDetail = ReflexUtils.ObjectAttrMapping(passageDetail, InitialCommonSegmentCellListTest(startCellList, cellList, startType, endType));
            passageDetail.PassageId = segment.Id;
            passageDetail.PassageName = passageDetail.StartCode + "-" + passageDetail.EndCode;
            return passageDetail;
        }

        /// <summary>
        /// Stores the passage as the one segment of that kind that ends at its end point.
        /// </summary>
        public void SavePassageInfo(SegmentForConstruct segment, PassageDetailForConstruct passageDetail)
        {
            SegmentForConstructDao.Instance().SaveSinglePointSegmentInfoByEndId(passageDetail.EndId, new List<SegmentForConstruct> { segment }, ConvertPassageDetailToSegemntList(passageDetail), "passage");
        }

        /// <summary>
        /// The passage ending at the parent point, for a new point to take over; without one, the
        /// pickers' defaults of the point's kind.
        /// </summary>
        public PassageDetailForConstruct GetInheritsSegmentList(string parentPointId, string pointType)
        {
            var passageDetail = GetPassageInfoByPoint(parentPointId);
            if (passageDetail.EndId == null)
            {
                InitialPassagePickerDefaultValue(passageDetail, pointType + "Meta");
            }
            return passageDetail;
        }

        /// <summary>
        /// The passage's rows, each with a new id, owned by the passage.
        /// </summary>
        public List<CellModelInfoForSegment> ConvertPassageDetailToSegemntList(PassageDetailForConstruct passageDetail)
        {
            var rows = (List<CellModelInfoForSegment>)passageDetail;
            foreach (var row in rows)
            {
                row.MainId = passageDetail.PassageId;
                row.Id = Guid.NewGuid().ToString("N");
            }
            return rows;
        }
    }
}
