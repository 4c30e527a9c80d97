using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The material projects stored on the device, searched by child project or supply plan; its
    /// download opens the projects on offer, and the rows checked in delete mode are removed.
    /// </summary>
    public class MaterialProjectListViewModel : BaseProjectViewModel
    {
        private readonly IMaterialManagementBll materialManagementBll = MaterialManagementBll.GetInstance();

        public MaterialProjectListPageModel pageModel { get; set; }

        public MaterialProjectListViewModel()
        {
            pageModel = new MaterialProjectListPageModel();
            FilterTextChanged = InitDatas;
            InitDatas();
        }

        public void InitDatas()
        {
            pageModel.materialDetailList.Clear();
            foreach (var item in materialManagementBll.GetMaterialProjectList())
            {
                if (string.IsNullOrEmpty(FilterText) || (item.ChildProjectName ?? "").Contains(FilterText) || (item.SupplyPlanName ?? "").Contains(FilterText))
                {
                    item.IsShowCheckBox = !pageModel.IsDefaultUI;
                    pageModel.materialDetailList.Add(item);
                }
            }
        }

        public void InitCheckedDatas(string classId)
        {
            var detail = pageModel.materialDetailList.FirstOrDefault(x => x.RequirePlanId == classId);
            if (detail != null)
            {
                detail.IsChecked = !detail.IsChecked;
            }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand GetCommand => new SafeCommand(param => Push(BeanFactory.Instance().GetBean<GetMaterialProjectListPage>(typeof(GetMaterialProjectListPage))), true);

        public SafeCommand DeleteCommand => new SafeCommand(DeleteHandle, true);

        private void DeleteHandle(object param)
        {
            var ids = pageModel.materialDetailList.Where(x => x.IsChecked).Select(x => x.RequirePlanId).ToList();
            if (ids.Count == 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择需要删除的项目", false));
                return;
            }
            materialManagementBll.DelectDatasByIds(ids);
            InitDatas();
        }
    }
}
