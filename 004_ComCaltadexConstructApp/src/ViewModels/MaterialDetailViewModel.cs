/*
 * Builds a read-only view of one material record by copying its plan, location, supplier, quantity
 * and schedule fields from the local store into a fresh MaterialDetail. If no record exists, the
 * detail stays a new empty object. The batch code is shown as its display value from project
 * metadata.
 */
using Com.Caltadex.App.ViewModels;
using System.Linq;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class MaterialDetailViewModel : BaseViewModels
    {

        private readonly IMaterialManagementBll materialManagementBll = MaterialManagementBll.GetInstance();

        public MaterialDetail detail { get; set; }

        public MaterialDetailViewModel(string id)
        {
            detail = new MaterialDetail();
            var materialDetail = materialManagementBll.GetMaterialDetails(id);
            if (materialDetail != null)
            {
                detail.SupplyPlanName = materialDetail.SupplyPlanName;
                detail.RequirePlanName = materialDetail.RequirePlanName;
                detail.City = materialDetail.City;
                detail.County = materialDetail.County;
                detail.ProName = materialDetail.ProName;
                // Takes the first metadata entry whose Key equals the stored batch code and uses
                // its Value. If nothing matches, the result is null.
                detail.Batch = Com.Caltadex.App.CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(x => x.Key == materialDetail?.Batch).FirstOrDefault()?.Value;
                detail.MaterialType = materialDetail.MaterialType;
                detail.Unit = materialDetail.Unit;
                detail.MaterialName = materialDetail.MaterialName;
                detail.MaterialDesc = materialDetail.MaterialDesc;
                detail.Supplier = materialDetail.Supplier;
                detail.SupplierPhone = materialDetail.SupplierPhone;
                detail.MaterialRequireNum = materialDetail.MaterialRequireNum;
                detail.SupplyNum = materialDetail.SupplyNum;
                detail.Destination = materialDetail.Destination;
                detail.SupplyEndTime = materialDetail.SupplyEndTime;
            }
        }


        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }
    }
}
