/*
 * Moves material rectification records between the ConstructWork database, through
 * CellModelInfoForMaterialRectificationDao, and the MaterialRectificationProjectEx objects used by
 * callers. Both list reads fetch rows and copy them in reverse order.
 * SaveMaterialRectificationDatas copies the same fields back and then makes a single batch insert.
 * The row's Id travels as MainId on the Ex side, separate from MaterialId, so a read-edit-save
 * round trip keeps both keys. Deletes, state updates and the single-state lookup go straight to
 * the DAO, and each call selects the ConstructWork database through DbEnum.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class MaterialRectificationProjectBLL : IMaterialRectificationProjectBLL
    {
        /// <summary>
        /// Shared instance handed out by GetInstance; the class has no other fields.
        /// </summary>
        private static readonly MaterialRectificationProjectBLL _instance = new MaterialRectificationProjectBLL();

        public static MaterialRectificationProjectBLL GetInstance()
        {
            return _instance ?? new MaterialRectificationProjectBLL();
        }

        /// <summary>
        /// 获取所有整改物项
        /// </summary>
        /// <returns></returns>
        public List<MaterialRectificationProjectEx> GetMaterialRectificationList()
        {
            // Rows come from the ConstructWork database, and the loop below walks them from last
            // to first.
            List<CellModelInfoForMaterialRectification> list = CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).GetMaterialRectificationList();
            List<MaterialRectificationProjectEx> details = new List<MaterialRectificationProjectEx>();
            // Iterating backwards reverses the DAO's order, so rows [A, B, C] come out as [C, B,
            // A]. An empty list skips the loop and returns an empty list.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                MaterialRectificationProjectEx materialRectificationProjectEx = new MaterialRectificationProjectEx();
                materialRectificationProjectEx.MaterialId = list[i].MaterialId;
                // The row's own Id is stored as MainId, while MaterialId is a separate column
                // copied as is. SaveMaterialRectificationDatas maps MainId back to Id, and
                // DelectDatasByIds expects these MainId values.
                materialRectificationProjectEx.MainId = list[i].Id;
                materialRectificationProjectEx.ProjectName = list[i].ProjectName;
                materialRectificationProjectEx.ProjectId = list[i].ProjectId;
                materialRectificationProjectEx.MaterialDescribe = list[i].MaterialDescribe;
                // State is copied as stored; UpdateStateById writes this column and
                // GetMaterialRectificationListById reads it.
                materialRectificationProjectEx.State = list[i].State;
                materialRectificationProjectEx.MaterialType = list[i].MaterialType;
                materialRectificationProjectEx.ContractCode = list[i].ContractCode;
                materialRectificationProjectEx.PurchaseOrder = list[i].PurchaseOrder;
                materialRectificationProjectEx.SupplyPlanCode = list[i].SupplyPlanCode;
                materialRectificationProjectEx.ArrivalAcceptanceCode = list[i].ArrivalAcceptanceCode;
                materialRectificationProjectEx.City = list[i].City;
                materialRectificationProjectEx.County = list[i].County;
                materialRectificationProjectEx.ProjectCode = list[i].ProjectCode;
                materialRectificationProjectEx.Unit = list[i].Unit;
                materialRectificationProjectEx.MaterialCode = list[i].MaterialCode;
                materialRectificationProjectEx.Supplier = list[i].Supplier;
                materialRectificationProjectEx.SupplierContacts = list[i].SupplierContacts;
                materialRectificationProjectEx.SupplierContactsTel = list[i].SupplierContactsTel;
                materialRectificationProjectEx.ContractNumber = list[i].ContractNumber;
                materialRectificationProjectEx.ShipmentNumber = list[i].ShipmentNumber;
                materialRectificationProjectEx.ExchangeQuantity = list[i].ExchangeQuantity;
                materialRectificationProjectEx.ActualArrivalQuantity = list[i].ActualArrivalQuantity;
                materialRectificationProjectEx.ActualDeliveryDate = list[i].ActualDeliveryDate;
                materialRectificationProjectEx.Consignee = list[i].Consignee;
                materialRectificationProjectEx.ConsigneeTel = list[i].ConsigneeTel;
                materialRectificationProjectEx.PlaceDelivery = list[i].PlaceDelivery;

                // All 27 fields are copied. The same set appears in
                // GetMaterialRectificationOverList and, in reverse, in
                // SaveMaterialRectificationDatas, so adding a column means editing all three
                // mappings together.
                details.Add(materialRectificationProjectEx);
            }
            return details;
        }

        /// <summary>
        /// 获取所有已完成的整改物项
        /// </summary>
        /// <returns></returns>
        public List<MaterialRectificationProjectEx> GetMaterialRectificationOverList()
        {
            // Differs from GetMaterialRectificationList only in the DAO query it calls; the
            // mapping and the reversed order are identical.
            List<CellModelInfoForMaterialRectification> list = CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).GetMaterialRectificationOverList();
            List<MaterialRectificationProjectEx> details = new List<MaterialRectificationProjectEx>();
            // Reversed as above: the DAO's last row becomes the first entry of the result.
            for (int i = list.Count - 1; i >= 0; i--)
            {
                MaterialRectificationProjectEx materialRectificationProjectEx = new MaterialRectificationProjectEx();
                materialRectificationProjectEx.MaterialId = list[i].MaterialId;
                materialRectificationProjectEx.MainId = list[i].Id;
                materialRectificationProjectEx.ProjectName = list[i].ProjectName;
                materialRectificationProjectEx.ProjectId = list[i].ProjectId;
                materialRectificationProjectEx.MaterialDescribe = list[i].MaterialDescribe;
                materialRectificationProjectEx.State = list[i].State;
                materialRectificationProjectEx.MaterialType = list[i].MaterialType;
                materialRectificationProjectEx.ContractCode = list[i].ContractCode;
                materialRectificationProjectEx.PurchaseOrder = list[i].PurchaseOrder;
                materialRectificationProjectEx.SupplyPlanCode = list[i].SupplyPlanCode;
                materialRectificationProjectEx.ArrivalAcceptanceCode = list[i].ArrivalAcceptanceCode;
                materialRectificationProjectEx.City = list[i].City;
                materialRectificationProjectEx.County = list[i].County;
                materialRectificationProjectEx.ProjectCode = list[i].ProjectCode;
                materialRectificationProjectEx.Unit = list[i].Unit;
                materialRectificationProjectEx.MaterialCode = list[i].MaterialCode;
                materialRectificationProjectEx.Supplier = list[i].Supplier;
                materialRectificationProjectEx.SupplierContacts = list[i].SupplierContacts;
                materialRectificationProjectEx.SupplierContactsTel = list[i].SupplierContactsTel;
                materialRectificationProjectEx.ContractNumber = list[i].ContractNumber;
                materialRectificationProjectEx.ShipmentNumber = list[i].ShipmentNumber;
                materialRectificationProjectEx.ExchangeQuantity = list[i].ExchangeQuantity;
                materialRectificationProjectEx.ActualArrivalQuantity = list[i].ActualArrivalQuantity;
                materialRectificationProjectEx.ActualDeliveryDate = list[i].ActualDeliveryDate;
                materialRectificationProjectEx.Consignee = list[i].Consignee;
                materialRectificationProjectEx.ConsigneeTel = list[i].ConsigneeTel;
                materialRectificationProjectEx.PlaceDelivery = list[i].PlaceDelivery;

                details.Add(materialRectificationProjectEx);
            }
            return details;
        }

        /// <summary>
        /// 保存整改物项数据
        /// </summary>
        /// <returns></returns>
        public void SaveMaterialRectificationDatas(List<MaterialRectificationProjectEx> datas)
        {
            // Rows are collected first and then written in one InsertAllDatas call rather than one
            // call per item. An empty datas list still reaches that call, with an empty list.
            List<CellModelInfoForMaterialRectification> list = new List<CellModelInfoForMaterialRectification>();
            foreach (MaterialRectificationProjectEx data in datas)
            {
                CellModelInfoForMaterialRectification cellModelInfoForMaterialRectification = new CellModelInfoForMaterialRectification();
                // MainId goes back into Id, undoing the rename done by the read methods, so an
                // edited item is written under the key it was read with.
                cellModelInfoForMaterialRectification.Id = data.MainId;
                cellModelInfoForMaterialRectification.ProjectName = data.ProjectName;//项目名称
                cellModelInfoForMaterialRectification.ProjectId = data.ProjectId;//项目ID
                cellModelInfoForMaterialRectification.MaterialDescribe = data.MaterialDescribe;//描述
                cellModelInfoForMaterialRectification.State = data.State;//状态
                cellModelInfoForMaterialRectification.MaterialType = data.MaterialType;
                cellModelInfoForMaterialRectification.ContractCode = data.ContractCode;//合同编码
                cellModelInfoForMaterialRectification.PurchaseOrder = data.PurchaseOrder;//采购订单号
                cellModelInfoForMaterialRectification.SupplyPlanCode = data.SupplyPlanCode;//供货计划书编码
                cellModelInfoForMaterialRectification.ArrivalAcceptanceCode = data.ArrivalAcceptanceCode;//物项到货验收表编码
                cellModelInfoForMaterialRectification.City = data.City;//地市
                // MaterialId stays separate from Id, so both must come from the Ex object for the
                // saved row to match what the reads produced.
                cellModelInfoForMaterialRectification.MaterialId = data.MaterialId;//物项columnId
                cellModelInfoForMaterialRectification.County = data.County;
                cellModelInfoForMaterialRectification.ProjectCode = data.ProjectCode;
                cellModelInfoForMaterialRectification.Unit = data.Unit;
                cellModelInfoForMaterialRectification.MaterialCode = data.MaterialCode;
                cellModelInfoForMaterialRectification.Supplier = data.Supplier;
                cellModelInfoForMaterialRectification.SupplierContacts = data.SupplierContacts;
                cellModelInfoForMaterialRectification.SupplierContactsTel = data.SupplierContactsTel;
                cellModelInfoForMaterialRectification.ContractNumber = data.ContractNumber;
                cellModelInfoForMaterialRectification.ShipmentNumber = data.ShipmentNumber;
                cellModelInfoForMaterialRectification.ExchangeQuantity = data.ExchangeQuantity;
                cellModelInfoForMaterialRectification.ActualArrivalQuantity = data.ActualArrivalQuantity;
                cellModelInfoForMaterialRectification.ActualDeliveryDate = data.ActualDeliveryDate;
                cellModelInfoForMaterialRectification.Consignee = data.Consignee;
                cellModelInfoForMaterialRectification.ConsigneeTel = data.ConsigneeTel;
                cellModelInfoForMaterialRectification.PlaceDelivery = data.PlaceDelivery;
                list.Add(cellModelInfoForMaterialRectification);
            }

            // Writes to the ConstructWork database, the same one the two list reads query.
            CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).InsertAllDatas(list);
        }

        /// <summary>
        /// 删除数据库中的物项整改数据，根据选中的ID列表
        /// </summary>
        /// <param name="ids">选中数据的ID列表</param>
        public void DelectDatasByIds(List<string> ids)
        {
            // The ids here are row Ids, that is the MainId values from the Ex objects, not
            // MaterialId.
            CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).DeleteByColumnValues("Id", ids);
        }

        public void UpdateStateById(string state, string id)
        {
            // Arguments go in the order state, then id, matching the DAO method's order.
            CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).UpdateStateById(state,id);
        }

        /// <summary>
        /// Returns only the State of the first matching row, or null if no row matches.
        /// </summary>
        public string GetMaterialRectificationListById(string id)
        {
            // FirstOrDefault keeps an empty result from throwing, and the ?. then turns the
            // missing row into null instead of dereferencing it.
            return CellModelInfoForMaterialRectificationDao.Instance(DbEnum.ConstructWork).GetMaterialRectificationListById(id).FirstOrDefault()?.State;
        }


    }
}
