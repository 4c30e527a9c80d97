/*
 * Stores arrival acceptance forms as rows of key/value cells and rebuilds forms from those rows.
 * SaveAcceptanceForm turns a JSON response into forms and passes them to SaveForm. SaveForm
 * deletes the stored cells for those forms and then inserts their cells again. The two read
 * methods query cells by MainId and convert each group back into a form, and
 * GetArrivalAcceptanceForms uses a single query for many ids.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ArrivalAcceptanceFormBLL : IArrivalAcceptanceFormBLL
    {

        private ArrivalAcceptanceFormBLL()
        { }
        /// <summary>
        /// The constructor is private, so callers get the instance kept in _aBLL through this
        /// method.
        /// </summary>
        public static ArrivalAcceptanceFormBLL GetInstance()
        {
            return _aBLL ?? new ArrivalAcceptanceFormBLL();
        }

        public void SaveForm(List<ArrivalAcceptanceForm> details)
        {

            // Stored cells are deleted by MainId using each form's MaterialId. This clears the old
            // rows only when a form's MainId equals its MaterialId, as SaveAcceptanceForm sets
            // them.
            CellModelInfoForArrivalAcceptanceFormDao.Instance().DeleteByColumnValues("MainId", details.Select(x => x.MaterialId).ToList(), false);

            var allCells = new List<CellModelInfoForArrivalAcceptanceForm>();
            foreach (var item in details)
            {
                // The form is cast to its list of cell rows, and the loop below stamps each row
                // with an Id and a MainId.
                var cells = (List<CellModelInfoForArrivalAcceptanceForm>)item;
                foreach (var cell in cells)
                {
                    // The cell keyed ARRIVALACCEPTANCE_ID reuses the form's own id, so that id
                    // stays the same across saves. Every other cell gets a new 32-character hex
                    // GUID on each save.
                    cell.Id = cell.Key == "ARRIVALACCEPTANCE_ID" ? item.ArrivalAcceptanceId : System.Guid.NewGuid().ToString("N");
                    // MainId links each cell back to its form and is the column that the read
                    // methods and the next save query on.
                    cell.MainId = item.ArrivalAcceptanceId;
                }
                allCells.AddRange(cells);
            }
            // The cells of all forms are written in one batch insert, after the single delete
            // above.
            CellModelInfoForArrivalAcceptanceFormDao.Instance().InsertAll(allCells, false);
        }
        public ArrivalAcceptanceForm GetArrivalAcceptanceForm(string materialId)
        {
            // All cells whose MainId equals the given id are read and converted into one form.
            return (ArrivalAcceptanceForm)CellModelInfoForArrivalAcceptanceFormDao.Instance().GetByColumnValue("MainId", materialId);
        }
        public List<ArrivalAcceptanceForm> GetArrivalAcceptanceForms(List<string> materialIds)
        {
            var aList = new List<ArrivalAcceptanceForm>();

            // One query fetches the cells for every id, and the loop then splits them in memory by
            // MainId.
            var allInfo = CellModelInfoForArrivalAcceptanceFormDao.Instance().GetByColumnValue("MainId", materialIds);

            foreach (var itemMid in materialIds)
            {
                // An id with no stored cells still adds a form converted from an empty list. The
                // result therefore has exactly one entry per requested id, in request order.
                var arrivalAcceptanceForm = allInfo.Where(x => x.MainId == itemMid).ToList();
                aList.Add((ArrivalAcceptanceForm)arrivalAcceptanceForm);
            }
            return aList;
        }
        public void SaveAcceptanceForm(JObject responseData)
        {
            var details = new List<ArrivalAcceptanceForm>();
            // The response must contain data.accepptCheList. If "data" is missing, the second
            // indexer runs on null and throws.
            var temp = responseData["data"]["accepptCheList"];
            foreach (var token in temp)
            {
                // Labels are fixed captions. MainId, MaterialId and ArrivalAcceptanceId all come
                // from the token's "id", which must be present because it is read without a null
                // check. Any other missing field becomes null.
                var form = new ArrivalAcceptanceForm()
                {
                    MaterialIdLabel = "物料Id",
                    ArrivalAcceptanceIdLabel = "物资到货验收单Id",
                    MaterialDescribeLabel = "物料描述",
                    UnitLabel = "计量单位",
                    ContractNumberLabel = "合同数量",
                    ShipmentNumberLabel = "发货数量",
                    ExchangeNumberLabel = "换货数量",
                    ActualArrivalNumberLabel = "实际到货数量",
                    ActualArrivalTimeLabel = "实际到货期",
                    ConsigneeLabel = "收货人",
                    ConsigneeTelLabel = "收货人电话",
                    DeliveryPlaceLabel = "交货地点",
                    PackagesNumberLabel = "包装件数",
                    SpecificationsLabel = "规格",
                    RemarksLabel = "备注",
                    MaterialCompanyLabel = "物资公司(签字)",
                    ReceiverOfProjectUnitLabel = "项目单位接收人(签字)",
                    SupplierDelivererLabel = "供应商交付人(签字)",
                    SupervisorUnitLabel = "监理单位(签字)",
                    ConstructionUnitLabel = "施工单位(签字)",
                    MainId = token["id"].ToString(),
                    MaterialId = token["id"].ToString(),
                    ArrivalAcceptanceId = token["id"].ToString(),
                    MaterialDescribe = token["materialDescription"]?.ToString(),
                    Unit = token["measurementUnit"]?.ToString(),
                    ContractNumber = token["contractCount"]?.ToString(),
                    ShipmentNumber = token["shipmentCount"]?.ToString(),
                    ExchangeNumber = token["changeCount"]?.ToString(),
                    ActualArrivalNumber = token["actualArrivalCount"]?.ToString(),
                    ActualArrivalTime = token["actualReciveCountStr"]?.ToString(),
                    Consignee = token["consignee"]?.ToString(),
                    ConsigneeTel = token["consigneePhone"]?.ToString(),
                    DeliveryPlace = token["consigneePlace"]?.ToString(),
                    PackagesNumber = token["packagesNum"]?.ToString(),
                    Specifications = token["specs"]?.ToString(),
                    Remarks = token["remarks"]?.ToString(),
                    MaterialCompany = token["wzSign"]?.ToString(),
                    ReceiverOfProjectUnit = token["xmdwSign"]?.ToString(),
                    SupplierDeliverer = token["supplySign"]?.ToString(),
                    SupervisorUnit = token["jlSign"]?.ToString(),
                    ConstructionUnit = token["sgSign"]?.ToString(),
                    ConstructionUnitSignTime = token["sgSignTime"]?.ToString(),
                    MaterialCompanySignTime = token["wzSignTime"]?.ToString(),
                    ReceiverOfProjectUnitSignTime = token["xmdwSignTime"]?.ToString(),
                    SupplierDelivererSignTime = token["supplySignTime"]?.ToString(),
                    SupervisorUnitSignTime = token["jlSignTime"]?.ToString(),
                    MaterialType = token["materialType"]?.ToString(),
                };
                details.Add(form);
            }
            // Saving replaces whatever cells were stored before for these ids.
            SaveForm(details);

        }

        private static ArrivalAcceptanceFormBLL _aBLL = new ArrivalAcceptanceFormBLL();
    }

}
