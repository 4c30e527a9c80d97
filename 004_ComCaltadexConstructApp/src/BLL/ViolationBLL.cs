/*
 * Maps violation rows between ViolationInfoDao and ViolationManagerDetail for saving, for listing
 * under one inspection, for reading one and for deleting one. A violation is tied to its
 * inspection through ParentId, which the detail side calls InspectionId. Several fields change
 * name across the boundary, such as ViolationCategory/ViolationType,
 * ViolationUnit/ViolationCompany, ViolationStaff/ViolationPerson and
 * ViolationTypical/IsTypicalViolation.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;


namespace Com.Caltadex.ConstructApp.BLL
{
    public class ViolationBLL : IViolationBLL
    {
        private static readonly ViolationBLL _instance = new ViolationBLL();

        public static ViolationBLL GetInstance()
        {
            return _instance ?? new ViolationBLL();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="detail"></param>
        public void SaveViolationData(ViolationManagerDetail detail)
        {
            // InspectionId is stored as ParentId, and GetViolationListByInspectionId takes that
            // same id, so a wrong InspectionId here files the violation under another inspection.
            ViolationInfo info = new ViolationInfo()
            {
                Id = detail.Id,
                ParentId = detail.InspectionId,
                ViolationClause = detail.ViolationClause,
                ViolationDesc = detail.ViolationDesc,
                IsTypicalViolation = detail.ViolationTypical,
                ViolationReason = detail.ViolationReason,
                ViolationNature = detail.ViolationNature,
                ViolationType = detail.ViolationCategory,
                ViolationCompany = detail.ViolationUnit,
                ViolationPerson = detail.ViolationStaff,
                ViolationLevel = detail.ViolationLevel,
                ViolationDate = detail.ViolationDate,
                CreateTime = detail.CreateTime,
                ViolationNo = detail.ViolationNo
            };
            // New and edited violations both pass through InsertOrReplace, with the Id taken from
            // detail.Id.
            ViolationInfoDao.Instance().InsertOrReplace(info);
        }

        /// <summary>
        /// 根据关联的父类ID查询违章数据
        /// </summary>
        /// <param name="parentId">隐患检查单的ID</param>
        public List<ViolationManagerDetail> GetViolationListByInspectionId(string parentId)
        {
            // Results keep the DAO's order, and an empty result gives an empty list.
            List<ViolationInfo> list = ViolationInfoDao.Instance().GetViolationListByInspectionId(parentId);
            List<ViolationManagerDetail> details = new List<ViolationManagerDetail>();
            foreach (ViolationInfo info in list)
            {
                ViolationManagerDetail violationDetail = new ViolationManagerDetail();
                violationDetail.Id = info.Id;
                violationDetail.ViolationClause = info.ViolationClause;
                violationDetail.ViolationNature = info.ViolationNature;
                violationDetail.ViolationCategory = info.ViolationType;
                violationDetail.CreateTime = info.CreateTime;
                violationDetail.ViolationDesc = info.ViolationDesc;
                violationDetail.ViolationTypical = info.IsTypicalViolation;
                violationDetail.ViolationReason = info.ViolationReason;
                violationDetail.InspectionId = info.ParentId;
                violationDetail.ViolationUnit = info.ViolationCompany;
                violationDetail.ViolationDate = info.ViolationDate;
                violationDetail.ViolationLevel = info.ViolationLevel;
                violationDetail.ViolationStaff = info.ViolationPerson;
                violationDetail.ViolationNo = info.ViolationNo;
                details.Add(violationDetail);
            }
            return details;
        }

        /// <summary>
        /// 根据ID获取数据
        /// </summary>
        /// <param name="id">违章ID</param>
        public ViolationManagerDetail GetViolationDataById(string id)
        {
            // Uses the first row of the Id lookup. With no matching row the list is empty, and [0]
            // throws.
            ViolationInfo info = ViolationInfoDao.Instance().GetByColumnValue("Id", id)[0];
            return new ViolationManagerDetail()
            {
                Id = info.Id,
                ViolationClause = info.ViolationClause,
                ViolationDesc = info.ViolationDesc,
                ViolationTypical = info.IsTypicalViolation,
                ViolationReason = info.ViolationReason,
                ViolationNature = info.ViolationNature,
                ViolationCategory = info.ViolationType,
                ViolationUnit = info.ViolationCompany,
                ViolationStaff = info.ViolationPerson,
                ViolationLevel = info.ViolationLevel,
                ViolationDate = info.ViolationDate,
                InspectionId = info.ParentId,
                ViolationNo = info.ViolationNo,

            };
        }

        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        /// <param name="id">ID</param>
        public void DelectDatasById(string id)
        {
            // Deletes by a single Id through DeleteByColumn, unlike the list-based
            // DeleteByColumnValues used by the other BLL classes.
            ViolationInfoDao.Instance().DeleteByColumn("Id", id);
        }
    }
}
