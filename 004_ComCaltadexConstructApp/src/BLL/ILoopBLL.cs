/*
 * Declares segment and loop operations for construction survey points. These read
 * LoopDetailForConstruct lists by zone, parent or point, fill segment and cell-model lists, save
 * loop and segment data, and convert between loop details and CellModelInfoForSegment. The list
 * types connect the calls: ConvertLoopDetailToSegmentList returns the same type that
 * SaveAllLineSegmentInformation takes as its cell list, and FillSegmentListInfo returns the
 * SegmentForConstruct list that SaveLoopInfo accepts.
 */
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface ILoopBLL
    {
        /// <summary>
        /// dataFlag is optional and is null unless a caller supplies it.
        /// </summary>
        List<LoopDetailForConstruct> GetLoopDetailByZoneId(string zoneId, string dataFlag = null);
        List<LoopDetailForConstruct> GetCellModelSegmentList(LinkageLayoutForConstruct linkageLayout, string parent);
        List<LoopDetailForConstruct> GetInheritsLoopList(string parentPointId, string parentType, string pointType, bool flag);
        List<LoopDetailForConstruct> InitLinkageSegmentData(string pointId, string pointType);
        /// <summary>
        /// Takes a survey id and an int count and returns a SegmentForConstruct list.
        /// </summary>
        List<SegmentForConstruct> FillSegmentListInfo(string surveyId, int count);
        /// <summary>
        /// Takes two cell-model lists, the loop details and the segments as separate arguments,
        /// together with a zone name and start and end type strings, and returns loop details.
        /// </summary>
        List<LoopDetailForConstruct> FillCellSegmentListInfo(List<CellModelInfoForPoint> startCellList,
            List<CellModelInfoForPoint> cellList, List<LoopDetailForConstruct> loopDetailList, List<SegmentForConstruct> segmentList, string zoneName, string startType, string endType);
        void UpdateStartPointInfoBySegmentDetail(LoopDetailForConstruct segment);
        LoopDetailForConstruct GetMapSegment(List<LoopDetailForConstruct> loopDetailList);

        void DeleteSegmentByEndId(string endId);
        /// <summary>
        /// Returns a loop-detail list built from the segments and loop details passed in.
        /// </summary>
        List<LoopDetailForConstruct> SaveLoopInfo(List<SegmentForConstruct> segmentList, List<LoopDetailForConstruct> loopDetailList);

        void UpdetaArrangementInfoRod(string mainId);
        List<CellModelInfoForSegment> ConvertLoopDetailToSegmentList(List<LoopDetailForConstruct> loopDetailList);
        void SaveAllLineSegmentInformation(List<SegmentForConstruct> segmentInforList, List<CellModelInfoForSegment> cellSegmentList);

        /// <summary>
        /// Maps string keys to LoopDetailForConstruct entries, derived from the given cell models.
        /// </summary>
        Dictionary<string,LoopDetailForConstruct> InitBindingLoopDetail(List<CellModelInfoForSegment> cellModelForLoop);
        /// <summary>
        /// distance is a double while the codes, start type, survey time and project name are
        /// strings. The two trailing lists are inputs alongside the added point.
        /// </summary>
        List<CellModelInfoForSegment> InitCellModelForNextSegment(PointInfoForConstruct addPoint, string endCode,string startCode,string startType,double distance ,
           string surveyTime, string projectName,List< SegmentForConstruct> nextSegemntList,List<CellModelInfoForSegment> copyCelllListForSegment);

        void UpdateSegmentDetail(LoopDetailForConstruct loopDetail);
        /// <summary>
        /// Overloaded: this form takes several survey ids, and the next takes a single one. Both
        /// return CellModelInfoForSegment lists.
        /// </summary>
        List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(List<string> surveyIds);
        List<CellModelInfoForSegment> GetCellModelInfoForSegmentList(string surveyId);
    }
}
