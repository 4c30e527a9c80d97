/*
 * Callback delivering points, segments and their cell models, material details and an attachment
 * map. Its project and zone cell lists and its two delete-id lists match the parameters of
 * IProjetBLL.InsertAndUpdateProgress, in the same order.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public delegate void GetPointAndSegmentDelegate(List<PointInfoForConstruct> pointInfo_list, List<CellModelInfoForPoint> cellModelInfoForPoint_list_all,
        List<SegmentForConstruct> segment_list, List<CellModelInfoForSegment> cellModelInfoForSegment_list, List<MaterialDetailModel> lstMaterialDetailModels, Dictionary<string, List<string>> attachMap,
        List<CellModelInfoForProject> cellModelInfoForProject, List<CellModelInfoForZone> cellModelInfoForZone, List<string> delectProjectIds, List<string> delectZoneIds,
        Dictionary<string, string> projects, Exception e);
}
