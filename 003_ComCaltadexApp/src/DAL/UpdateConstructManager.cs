using System;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Brings the construction tables of the signed-in user's database up to the current models
    /// (each construction table joins this list with the DAO that stores it).
    /// </summary>
    public class UpdateConstructManager
    {
        internal static readonly Type[] Tables = { typeof(PointInfoForConstruct), typeof(SegmentForConstruct), typeof(AttachmentInfoForConstruct),
            typeof(AcceptanceCardInfo), typeof(AcceptanceStandardCardInfo), typeof(InspectionStandardInfo), typeof(MeasuredInfo),
            typeof(CellModelInfoForArrivalAcceptanceForm), typeof(CellModelInfoForMaterialAcceptance), typeof(MaterialDetailModel),
            typeof(SchemeInfo), typeof(SchemeMaterialInfo), typeof(DeleteSchemeInfo), typeof(CusMaterialTemplate),
            typeof(CellModelInfoForMaterialRectification), typeof(RectificationCardInfo), typeof(RectificationDetailInfo), typeof(RectificationMeasuredInfo), typeof(RectificationNoteInfo), typeof(RectificationRecordInfo),
            typeof(LogInfo), typeof(ProjectInLogInfo),
            typeof(MainInfo), typeof(SupplyPlanInfo), typeof(ChildrenProjectInfo), typeof(MaterialDescInfo), typeof(MaterialEditInfo), typeof(MaterialDetailInfo),
            typeof(SignWorkDetailInfo), typeof(PersonnelSignDetailInfo),
            typeof(WorkOrderDetail), typeof(ConstructionManageDetail),
            typeof(InspectionInfo), typeof(ViolationInfo), typeof(DeviceInformationInfo), typeof(HiddenDangerRecordInfo) };

        public Task<bool> Update()
        {
            return DataApp.UpgradeTables(DbEnum.Construct, Tables);
        }
    }
}
