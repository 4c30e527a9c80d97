/*
 * Stores material-management records in the local database and reads them back, using DAO
 * singletons for each table. Server JSON comes in through SaveMaterialProjectList or
 * SaveMaterialDetailDatas. Each material item becomes a description row, an edit row and a detail
 * row, all keyed by the item id. Project details become child-project, supply-plan and main rows.
 * The single-record Save methods write records edited in the app. The Get methods join the tables
 * back into detail models, with MainInfo as the link: Id holds the require-plan id, ParentId the
 * child project and ChildrenId the supply plan.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Stateless business layer: every method builds its rows from its arguments or DAO reads, so
    /// no call order between methods is required.
    /// </summary>
    public class MaterialManagementBll : IMaterialManagementBll
    {
        /// <summary>
        /// Created once during type initialization and handed out by GetInstance.
        /// </summary>
        private static readonly MaterialManagementBll _instance = new MaterialManagementBll();

        public static MaterialManagementBll GetInstance()
        {
            // The field is assigned before any caller can reach it, so callers normally share this
            // one instance; the ?? branch would only build a separate object while the field is
            // null.
            return _instance ?? new MaterialManagementBll();
        }

        /// <summary>
        /// Upserts one sync batch: the project details supply the main, child-project and
        /// supply-plan rows, and jToken["data"] supplies the material rows. It returns the
        /// attachment file ids collected in remote mode and an empty list otherwise. Example: two
        /// details and three data items with two files each give two rows in each project table,
        /// three rows in each material table, and six returned ids.
        /// </summary>
        public List<string> SaveMaterialProjectList(JToken jToken, List<MaterialProjectDetail> materialProjectDetails
            , List<string> delAttachIds, MaterialSecurityTypeEnum type)
        {
            List<MainInfo> mainInfos = new List<MainInfo>();
            List <SupplyPlanInfo> supplyPlanInfos = new List<SupplyPlanInfo>();
            List<ChildrenProjectInfo> childrenProjectInfos = new List<ChildrenProjectInfo>();
            // Each project detail yields one row in each of three tables. Two details with the
            // same ChildProjectId produce two ChildrenProjectInfo entries with the same Id in the
            // batch.
            foreach (MaterialProjectDetail materialProjectDetail in materialProjectDetails)
            {
                ChildrenProjectInfo childrenProjectInfo = new ChildrenProjectInfo();
                childrenProjectInfo.Id = materialProjectDetail.ChildProjectId;
                childrenProjectInfo.Name = materialProjectDetail.ChildProjectName;
                childrenProjectInfos.Add(childrenProjectInfo);
                // Main rows are always tagged remote whatever the type argument is, which is the
                // tag GetMaterialProjectList filters on.
                MainInfo mainInfo = new MainInfo
                {
                    Id = materialProjectDetail.RequirePlanId,
                    ParentId = materialProjectDetail.ChildProjectId,
                    ChildrenId = materialProjectDetail.Id,
                    Extend = materialProjectDetail.Num,
                    Type = MaterialSecurityTypeEnum.remote.ToString()
                };
                mainInfos.Add(mainInfo);

                // The supply plan row reuses the detail Id, so ChildrenId on the main row and this
                // Id match for the later joins.
                SupplyPlanInfo supplyPlanInfo = new SupplyPlanInfo();
                supplyPlanInfo.SupplyPlanName = materialProjectDetail.SupplyPlanName;
                supplyPlanInfo.Id = materialProjectDetail.Id;
                supplyPlanInfos.Add(supplyPlanInfo);
            }

            List<MaterialDescInfo> materialDescInfos = new List<MaterialDescInfo>();
            List<MaterialEditInfo> materialEditInfos = new List<MaterialEditInfo>();
            List<MaterialDetailInfo> materialDetailInfos = new List<MaterialDetailInfo>();
            // Every data item must carry each key read below. The JObject indexer returns null for
            // a missing key, and the chained ToString then throws, which stops the batch before
            // anything is written.
            foreach (JToken mDescItem in jToken["data"])
            {
                MaterialDescInfo materialDescInfo = new MaterialDescInfo();
                materialDescInfo.Id = mDescItem["id"].ToString();
                materialDescInfo.MainId = mDescItem["requirePlanId"].ToString();
                materialDescInfo.MaterialDesc = mDescItem["materialDesc"].ToString();
                materialDescInfo.Supplier = mDescItem["supplier"].ToString();
                materialDescInfo.SupplyNum = mDescItem["supplyNum"].ToString();
                materialDescInfo.ArrivalNum = mDescItem["arrivalNum"].ToString();
                materialDescInfo.Status = mDescItem["status"].ToString();
                materialDescInfos.Add(materialDescInfo);

                MaterialEditInfo materialEditInfo = new MaterialEditInfo();
                materialEditInfo.Id = mDescItem["id"].ToString();
                materialEditInfo.Signee = mDescItem["signee"].ToString();
                materialEditInfo.SigneePhone = mDescItem["signeePhone"].ToString();
                materialEditInfo.Carrier = mDescItem["carrier"].ToString();
                materialEditInfo.CarrierPhone = mDescItem["carrierPhone"].ToString();
                materialEditInfo.ArrivalNum = mDescItem["arrivalNum"].ToString();
                materialEditInfo.ArrivalTime = mDescItem["arrivalTime"].ToString();
                materialEditInfo.ArrivalRemark = mDescItem["arrivalRemark"].ToString();
                materialEditInfos.Add(materialEditInfo);

                MaterialDetailInfo materialDetailInfo = new MaterialDetailInfo();
                materialDetailInfo.Id = mDescItem["id"].ToString();
                materialDetailInfo.SupplyPlanName = mDescItem["supplyPlanName"].ToString();
                materialDetailInfo.RequirePlanName = mDescItem["requirePlanName"].ToString();
                materialDetailInfo.City = mDescItem["city"].ToString();
                materialDetailInfo.County = mDescItem["county"].ToString();
                materialDetailInfo.ProName = mDescItem["proName"].ToString();
                materialDetailInfo.Batch = mDescItem["batch"].ToString();
                materialDetailInfo.MaterialType = mDescItem["materialType"].ToString();
                materialDetailInfo.Unit = mDescItem["unit"].ToString();
                materialDetailInfo.MaterialName = mDescItem["materialName"].ToString();
                materialDetailInfo.MaterialDesc = mDescItem["materialDesc"].ToString();
                materialDetailInfo.Supplier = mDescItem["supplier"].ToString();
                materialDetailInfo.SupplierPhone = mDescItem["supplierPhone"].ToString();
                materialDetailInfo.MaterialRequireNum = mDescItem["materialRequireNum"].ToString();
                materialDetailInfo.SupplyNum = mDescItem["supplyNum"].ToString();
                materialDetailInfo.Destination = mDescItem["destination"].ToString();
                materialDetailInfo.SupplyEndTime = mDescItem["supplyEndTime"].ToString();
                materialDetailInfo.SupplyWarnTime = mDescItem["supplyWarnTime"].ToString();
                materialDetailInfos.Add(materialDetailInfo);
            }
            // Collected only in remote mode, so the caller receives an empty list for any other
            // type.
            List<string> materialIds = new List<string>();
            List<AttachmentInfoForConstruct> attachmentInfos = new List<AttachmentInfoForConstruct>();
            // Attachments are read from each item's files array only in remote mode. In other
            // modes existing attachment rows are neither deleted nor replaced.
            if (type == MaterialSecurityTypeEnum.remote)
            {
                foreach (JToken mDescItem in jToken["data"])
                {
                    foreach (JToken attachItem in mDescItem["files"])
                    {
                        AttachmentInfoForConstruct attachment = new AttachmentInfoForConstruct();
                        attachment.Id = attachItem["fileId"].ToString();
                        attachment.AttachId = attachItem["fileName"].ToString();
                        attachment.ImageType = type.ToString();
                        attachment.AttachType = attachItem["attachType"].ToString();
                        attachment.PointId = attachItem["id"].ToString();
                        // Each file's id is matched against the description rows built above. If
                        // the item is found, its require-plan id becomes PointType; otherwise
                        // PointType stays null.
                        attachment.PointType = materialDescInfos?.FirstOrDefault(x => x.Id == attachment.PointId)?.MainId;
                        attachment.Status = AttachmentStateEnum.synced;
                        materialIds.Add(attachment.Id);
                        attachmentInfos.Add(attachment);
                    }
                }

                // Deletion runs before the inserts below, so an id that is both in delAttachIds
                // and in the new files ends up present.
                AttachmentInfoForConstructoDao.Instance.DeleteAllByIds(nameof(AttachmentInfoForConstruct.Id), delAttachIds);
            }

            // All writes happen only after every item has parsed. The material rows are written
            // before the project rows, and the attachments are written last.
            MaterialDescDao.Instance().InsertOrReplace(materialDescInfos, false);
            MaterialEditDao.Instance().InsertOrReplace(materialEditInfos, false);
            MaterialDetailDao.Instance().InsertOrReplace(materialDetailInfos, false);
            ChildrenProjectDao.Instance().InsertOrReplace(childrenProjectInfos, false);
            SupplyPlanDao.Instance().InsertOrReplace(supplyPlanInfos, false);
            MainInfoDao.Instance().InsertOrReplace(mainInfos, false);
            AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachmentInfos, false);
            // These are the fileId values, in the order the data and files arrays list them.
            return materialIds;
        }

        /// <summary>
        /// Upserts only the description, edit and detail rows from jToken["data"]. It uses the same
        /// key mapping and the same missing-key behaviour as SaveMaterialProjectList, and it does
        /// not touch project, supply-plan, main or attachment rows.
        /// </summary>
        public void SaveMaterialDetailDatas(JToken jToken)
        {
            List<MaterialDescInfo> materialDescInfos = new List<MaterialDescInfo>();
            List<MaterialEditInfo> materialEditInfos = new List<MaterialEditInfo>();
            List<MaterialDetailInfo> materialDetailInfos = new List<MaterialDetailInfo>();

            foreach (JToken mDescItem in jToken["data"])
            {
                MaterialDescInfo materialDescInfo = new MaterialDescInfo();
                materialDescInfo.Id = mDescItem["id"].ToString();
                materialDescInfo.MainId = mDescItem["requirePlanId"].ToString();
                materialDescInfo.MaterialDesc = mDescItem["materialDesc"].ToString();
                materialDescInfo.Supplier = mDescItem["supplier"].ToString();
                materialDescInfo.SupplyNum = mDescItem["supplyNum"].ToString();
                materialDescInfo.ArrivalNum = mDescItem["arrivalNum"].ToString();
                materialDescInfo.Status = mDescItem["status"].ToString();
                materialDescInfos.Add(materialDescInfo);

                MaterialEditInfo materialEditInfo = new MaterialEditInfo();
                materialEditInfo.Id = mDescItem["id"].ToString();
                materialEditInfo.Signee = mDescItem["signee"].ToString();
                materialEditInfo.SigneePhone = mDescItem["signeePhone"].ToString();
                materialEditInfo.Carrier = mDescItem["carrier"].ToString();
                materialEditInfo.CarrierPhone = mDescItem["carrierPhone"].ToString();
                materialEditInfo.ArrivalNum = mDescItem["arrivalNum"].ToString();
                materialEditInfo.ArrivalTime = mDescItem["arrivalTime"].ToString();
                materialEditInfo.ArrivalRemark = mDescItem["arrivalRemark"].ToString();
                materialEditInfos.Add(materialEditInfo);

                MaterialDetailInfo materialDetailInfo = new MaterialDetailInfo();
                materialDetailInfo.Id = mDescItem["id"].ToString();
                materialDetailInfo.SupplyPlanName = mDescItem["supplyPlanName"].ToString();
                materialDetailInfo.RequirePlanName = mDescItem["requirePlanName"].ToString();
                materialDetailInfo.City = mDescItem["city"].ToString();
                materialDetailInfo.County = mDescItem["county"].ToString();
                materialDetailInfo.ProName = mDescItem["proName"].ToString();
                materialDetailInfo.Batch = mDescItem["batch"].ToString();
                materialDetailInfo.MaterialType = mDescItem["materialType"].ToString();
                materialDetailInfo.Unit = mDescItem["unit"].ToString();
                materialDetailInfo.MaterialName = mDescItem["materialName"].ToString();
                materialDetailInfo.MaterialDesc = mDescItem["materialDesc"].ToString();
                materialDetailInfo.Supplier = mDescItem["supplier"].ToString();
                materialDetailInfo.SupplierPhone = mDescItem["supplierPhone"].ToString();
                materialDetailInfo.MaterialRequireNum = mDescItem["materialRequireNum"].ToString();
                materialDetailInfo.SupplyNum = mDescItem["supplyNum"].ToString();
                materialDetailInfo.Destination = mDescItem["destination"].ToString();
                materialDetailInfo.SupplyEndTime = mDescItem["supplyEndTime"].ToString();
                materialDetailInfo.SupplyWarnTime = mDescItem["supplyWarnTime"].ToString();
                materialDetailInfos.Add(materialDetailInfo);
            }


            MaterialDescDao.Instance().InsertOrReplace(materialDescInfos, false);
            MaterialEditDao.Instance().InsertOrReplace(materialEditInfos, false);
            MaterialDetailDao.Instance().InsertOrReplace(materialDetailInfos, false);
        }

        /// <summary>
        /// 保存物资修改信息
        /// </summary>
        /// <param name="detail"></param>
        public void SaveMaterialProject(MaterialProjectDetail detail)
        {
            // Here the child project id comes from ProId, which GetMaterialProject and
            // GetMaterialProjectList fill from MainInfo.ParentId, so a detail read by those
            // methods round-trips.
            ChildrenProjectInfo childrenProjectInfo = new ChildrenProjectInfo();
            childrenProjectInfo.Id = detail.ProId;
            childrenProjectInfo.Name = detail.ChildProjectName;

            // As in the batch save, the main row is tagged remote so GetMaterialProjectList will
            // include it.
            MainInfo mainInfo = new MainInfo
            {
                Id = detail.RequirePlanId,
                ParentId = detail.ProId,
                ChildrenId = detail.Id,
                Extend = detail.Num,
                Type = MaterialSecurityTypeEnum.remote.ToString()
            };

            SupplyPlanInfo supplyPlanInfo = new SupplyPlanInfo();
            supplyPlanInfo.SupplyPlanName = detail.SupplyPlanName;
            supplyPlanInfo.Id = detail.Id;

            // The three single-row upserts are separate calls, so a failure part-way leaves the
            // earlier rows written.
            ChildrenProjectDao.Instance().InsertOrReplace(childrenProjectInfo, false);
            SupplyPlanDao.Instance().InsertOrReplace(supplyPlanInfo, false);
            MainInfoDao.Instance().InsertOrReplace(mainInfo, false);

        }

        //保存物资描述表信息
        public void SaveMaterialDescProject(MaterialDescDetail detail)
        {
            // The description row's key is MaterialDescribeId, and MainId links it to its require
            // plan so GetMaterialDescProjectListByIdAndType can find it. Fields not set here, such
            // as edit and detail data, live in other tables and stay unchanged.
            MaterialDescInfo materialDescInfo = new MaterialDescInfo();
            materialDescInfo.Id = detail.MaterialDescribeId;
            materialDescInfo.MainId = detail.RequirePlanId;
            materialDescInfo.MaterialDesc = detail.MaterialDesc;
            materialDescInfo.Supplier = detail.Supplier;
            materialDescInfo.Status = detail.Status;
            materialDescInfo.SupplyNum = detail.SupplyNum;
            materialDescInfo.ArrivalNum = detail.ArrivalNum;
            MaterialDescDao.Instance().InsertOrReplace(materialDescInfo, false);
        }

        public void SaveMaterialEditDetail(MaterialEditDetail detail)
        {
            // Keyed by the material item id shared with the description and detail rows, so
            // GetMaterialEditDetailById reads this row back by that id.
            MaterialEditInfo materialEditInfo = new MaterialEditInfo();
            materialEditInfo.Id = detail.Id;
            materialEditInfo.Signee = detail.Signee;
            materialEditInfo.SigneePhone = detail.SigneePhone;
            materialEditInfo.Carrier = detail.Carrier;
            materialEditInfo.CarrierPhone = detail.CarrierPhone;
            materialEditInfo.ArrivalNum = detail.ArrivalNum;
            materialEditInfo.ArrivalTime = detail.ArrivalTime;
            materialEditInfo.ArrivalRemark = detail.ArrivalRemark;

            MaterialEditDao.Instance().InsertOrReplace(materialEditInfo, false);
        }


        //获取物资项目（子项目名-供货计划名）列表
        public List<MaterialProjectDetail> GetMaterialProjectList()
        {
            // All supply plans and child projects are loaded once and searched in memory for each
            // main row, a linear scan for each lookup.
            List<SupplyPlanInfo> supplyPlanInfos = SupplyPlanDao.Instance().GetAll();
            List<MainInfo> mainInfos = MainInfoDao.Instance().GetAllDatasByType(MaterialSecurityTypeEnum.remote);
            List<ChildrenProjectInfo> childrenProjectInfos = ChildrenProjectDao.Instance().GetAll();
            List<MaterialProjectDetail> materialProjectDetails = new List<MaterialProjectDetail>();
            // Produces one detail per remote main row. When no supply plan or child project
            // matches, the corresponding name is left null rather than the row being skipped.
            foreach (MainInfo data in mainInfos)
            {
                // ChildProjectId is not set in this list; the parent id is carried in ProId.
                MaterialProjectDetail categoryDetail = new MaterialProjectDetail()
                {
                    Id = data.ChildrenId,
                    RequirePlanId = data.Id,
                    Num = data.Extend,
                    SupplyPlanName = supplyPlanInfos?.FirstOrDefault(x => x.Id == data.ChildrenId)?.SupplyPlanName,
                    ProId = data.ParentId,
                    ChildProjectName = childrenProjectInfos?.FirstOrDefault(x => x.Id == data.ParentId)?.Name
                };
                materialProjectDetails.Add(categoryDetail);
            }
            return materialProjectDetails;
        }

        /// <summary>
        /// 根据ID获取物资项目
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MaterialProjectDetail GetMaterialProject(string id)
        {
            // Looks up main rows by require-plan id and joins names the same way as the list
            // method, also setting ChildProjectId.
            List<SupplyPlanInfo> supplyPlanInfos = SupplyPlanDao.Instance().GetAll();
            List<MainInfo> mainInfos = MainInfoDao.Instance().GetAllDatasById(id);

            List<ChildrenProjectInfo> childrenProjectInfos = ChildrenProjectDao.Instance().GetAll();
            List<MaterialProjectDetail> materialProjectDetails = new List<MaterialProjectDetail>();
            foreach (MainInfo data in mainInfos)
            {
                MaterialProjectDetail categoryDetail = new MaterialProjectDetail()
                {
                    Id = data.ChildrenId,
                    ChildProjectId = data.ParentId,
                    RequirePlanId = data.Id,
                    Num = data.Extend,
                    SupplyPlanName = supplyPlanInfos.FirstOrDefault(x => x.Id == data.ChildrenId)?.SupplyPlanName,
                    ProId = data.ParentId,
                    ChildProjectName = childrenProjectInfos.FirstOrDefault(x => x.Id == data.ParentId)?.Name
                };
                materialProjectDetails.Add(categoryDetail);
                // Only the first main row returned for the id is used. An empty result falls
                // through to return null.
                return categoryDetail;
            }
            return null;
        }

        /// <summary>
        /// 按状态获取物资描述列表
        /// </summary>
        /// <param name="id"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public List<MaterialDescDetail> GetMaterialDescProjectListByIdAndType(string id, GetCheckEnum state)
        {
            // Takes all description rows of one require plan and keeps those whose status text
            // matches the requested state.
            List<MaterialDescInfo> materialDescInfos = MaterialDescDao.Instance().GetMaterialDescByMainId(id);
            List<MaterialDescDetail> materialDescDetails = new List<MaterialDescDetail>();
            foreach (MaterialDescInfo data in materialDescInfos)
            {
                MaterialDescDetail materialDescDetail = new MaterialDescDetail
                {
                    RequirePlanId = id,
                    MaterialDescribeId = data.Id,
                    MaterialDesc = data.MaterialDesc,
                    Supplier = data.Supplier,
                    SupplyNum = data.SupplyNum,
                    ArrivalNum = data.ArrivalNum,
                    Status = data.Status
                };
                // Since && binds tighter than ||, each state is paired with its own status
                // literal. Any other status, or a state other than these two, is never added, so
                // the result may be empty.
                if ((state == GetCheckEnum.get && data.Status.Equals("待验收")) ||
                    state == GetCheckEnum.check && data.Status.Equals("已验收"))
                {
                    materialDescDetails.Add(materialDescDetail);
                }
            }
            return materialDescDetails;
        }

        //按Id获取物资描述列表
        public MaterialDescDetail GetMaterialDescProjectById(string id)
        {
            // Reads the description rows for one material id and returns the first row mapped to a
            // detail, or null when there is none.
            List<MaterialDescInfo> materialDescInfos = MaterialDescDao.Instance().GetMaterialDescByMaterialId(id);
            List<MaterialDescDetail> materialDescDetails = new List<MaterialDescDetail>();
            foreach (MaterialDescInfo data in materialDescInfos)
            {
                MaterialDescDetail materialDescDetail = new MaterialDescDetail
                {
                    MaterialDescribeId = data.Id,
                    RequirePlanId = data.MainId,
                    MaterialDesc = data.MaterialDesc,
                    Supplier = data.Supplier,
                    SupplyNum = data.SupplyNum,
                    ArrivalNum = data.ArrivalNum,
                    Status = data.Status
                };
                materialDescDetails.Add(materialDescDetail);
                // The RequirePlanId is taken from the stored MainId, unlike the list method, which
                // copies the id argument.
                return materialDescDetail;
            }
            return null;
        }

        public MaterialDetail GetMaterialDetails(string id)
        {
            // Returns the first stored detail row for the id as a MaterialDetail, or null when
            // none exists. The Id is not copied onto the returned object.
            List<MaterialDetailInfo> materialDetailInfos = MaterialDetailDao.Instance().GetMaterialDetailById(id);
            List<MaterialDetail> materialDetails = new List<MaterialDetail>();
            foreach (MaterialDetailInfo item in materialDetailInfos)
            {
                MaterialDetail detail = new MaterialDetail
                {
                    SupplyPlanName = item.SupplyPlanName,
                    RequirePlanName = item.RequirePlanName,
                    City = item.City,
                    County = item.County,
                    ProName = item.ProName,
                    Batch = item.Batch,
                    MaterialType = item.MaterialType,
                    Unit = item.Unit,
                    MaterialName = item.MaterialName,
                    MaterialDesc = item.MaterialDesc,
                    Supplier = item.Supplier,
                    SupplierPhone = item.SupplierPhone,
                    MaterialRequireNum = item.MaterialRequireNum,
                    SupplyNum = item.SupplyNum,
                    Destination = item.Destination,
                    SupplyEndTime = item.SupplyEndTime,
                    SupplyWarnTime = item.SupplyWarnTime

                };
                materialDetails.Add(detail);
                // Only the first row is returned, so if the DAO returns several rows for one id,
                // the rest are ignored.
                return detail;
            }
            return null;
        }

        public MaterialEditDetail GetMaterialEditDetailById(string id)
        {
            // Returns the edit record for one material id as a MaterialEditDetail, or null when
            // none is stored.
            List<MaterialEditInfo> materialEditInfos = MaterialEditDao.Instance().GetMaterialEditById(id);
            List<MaterialEditDetail> materialEditDetails = new List<MaterialEditDetail>();
            foreach (MaterialEditInfo data in materialEditInfos)
            {
                MaterialEditDetail materialEditDetail = new MaterialEditDetail
                {
                    Id = data.Id,
                    Signee = data.Signee,
                    SigneePhone = data.SigneePhone,
                    Carrier = data.Carrier,
                    CarrierPhone = data.CarrierPhone,
                    ArrivalNum = data.ArrivalNum,
                    ArrivalTime = data.ArrivalTime,
                    ArrivalRemark = data.ArrivalRemark
                };
                materialEditDetails.Add(materialEditDetail);
                // Returning inside the loop makes the first row found the result.
                return materialEditDetail;
            }
            return null;
        }

        /// <summary>
        /// Removes main rows whose Id is in ids, then attachments whose PointId is in ids.
        /// Description, edit, detail, supply-plan and child-project rows are left in place.
        /// </summary>
        public void DelectDatasByIds(List<string> ids)
        {
            MainInfoDao.Instance().DeleteByColumnValues(nameof(MainInfo.Id), ids, false);
            // PointId is the column that SaveMaterialProjectList fills from each file's id field,
            // so this removes attachments whose PointId is in the list, not attachments matched by
            // main-row Id.
            AttachmentInfoForConstructoDao.Instance.DeleteByColumnValues(nameof(AttachmentInfoForConstruct.PointId), ids, false);
        }
    }
}
