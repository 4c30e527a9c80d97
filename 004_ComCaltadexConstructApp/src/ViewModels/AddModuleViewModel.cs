/*
 * Drives a picker for adding library components to a point: on construction it loads the voltage
 * list, selects its first entry and loads the module types under it. SearchList then fills
 * ModuleList in the background from the selected module type and loads that type's child
 * categories, while SeachChildList refills ModuleList from a selected child category. Both
 * searches leave out components already recorded for the point and part, and filter on parent
 * links depending on whether a parent id was given. SaveCommand checks the selected rows and their
 * quantities, then passes them with G_Model and the parent id to the material detail layer.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 2017-09-26
    /// 添加模组ViewModel
    /// </summary>
    public class AddModuleViewModel : BaseNotifyViewModel
    {
        /// <summary>
        /// Replacing the model raises a change notice for G_Model; only the constructor replaces
        /// it, and later code only sets its members.
        /// </summary>
        public AddModuleModel G_Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
                OnPropertyChanged("G_Model");
            }
        }
        private AddModuleModel _model;

        private readonly ILogger _logger = LoggerFactory.GetLogger(typeof(AddModuleViewModel));

        /// <summary>
        /// zjlibBLL
        /// </summary>
        private readonly IZJlibBll _zjlib = ZJlibBll.GetInstance();
        /// <summary>
        /// materialDetailBll
        /// </summary>
        private readonly IMaterialDetailBll _detail = MaterialDetailBll.GetInstance();
        /// <summary>
        /// 组件库类别表Bll
        /// </summary>
        private readonly ICategoryLibBll _category = CategoryLibBll.GetInstance();

        /// <summary>
        /// 数据配置Bll
        /// </summary>
        private readonly IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();

        /// <summary>
        /// 组件分类父id
        /// </summary>
        private string _parentId = string.Empty;

        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="partType"></param>
        /// <param name="templateId"></param>
        /// <param name="parentId"></param>
        public AddModuleViewModel(string pointId, Part partType = Part.Module, string templateId = "", string parentId = "")
        {
            // The model must exist before its members are set, and VoltageList runs last because
            // it writes into G_Model.
            G_Model = new AddModuleModel();
            G_Model.IsInit = true;
            //防止快速点击触发两次添加事件。
            G_Model.BtnIsEnabled = true;
            G_Model.PointId = pointId;
            G_Model.Part = partType;
            G_Model.TemplateId = templateId;
            // _parentId decides which components both searches keep and is passed to AddModule on
            // save; an empty string selects the filter that keeps only components without a
            // ParenId.
            _parentId = parentId;
            // Can throw from the constructor when the category query returns no voltage entry,
            // since VoltageList takes the first one.
            VoltageList();
        }

        /// <summary>
        /// 保存模组
        /// </summary>
        public SafeCommand SaveCommand
        {
            // Each read of the property builds a new SafeCommand that wraps SaveMethod.
            get { return new SafeCommand((obj) => SaveMethod(obj), true); }
        }

        /// <summary>
        /// 获取电压等级数据
        /// </summary>
        private void VoltageList()
        {
            // Selections are cleared before the lists are rebuilt, so no key from an earlier list
            // stays selected.
            G_Model.Voltage_Selected = null;
            G_Model.ModuleType_Selected = null;
            //获取电压等级一览表
            G_Model.VoltageList = _category.GetCategory("2", "", "组件库目录", _dataBaseConfigInfoBll.GetResourceLibVersionValue()).Select(m => new PullDownListEntity
            {
                Key = m.Id,
                Value = m.CategoryName
            }).ToList();
            //初始值为第一个电压等级
            G_Model.Voltage_Selected = G_Model.VoltageList.First().Key;
            // Loads the module types for the voltage just selected, so the second list is filled
            // as soon as the view opens.
            ModuleTypeList();
        }

        /// <summary>
        /// 组件类型一览
        /// </summary>
        public void ModuleTypeList()
        {
            // With no voltage selected there is no parent to query, so ModuleTypeList keeps
            // whatever it held.
            if (string.IsNullOrEmpty(G_Model.Voltage_Selected))
            {
                return;
            }
            // The selected voltage key is the parent argument, so the list holds only the
            // categories filed under that voltage.
            G_Model.ModuleTypeList = _category.GetCategory("3", G_Model.Voltage_Selected, "组件库目录", _dataBaseConfigInfoBll.GetResourceLibVersionValue()).Select(m => new PullDownListEntity
            {
                Key = m.Id,
                Value = m.CategoryName
            }).ToList();
        }

        /// <summary>
        /// 加载组件子节点分类
        /// </summary>
        /// <param name="parentId"></param>
        private void ModuleTypeChildList(string parentId)
        {
            try
            {
                if (string.IsNullOrEmpty(parentId))
                {
                    return;
                }
                //组件分类
                var list = _category.GetCategory("4", parentId, "组件库目录", _dataBaseConfigInfoBll.GetResourceLibVersionValue()).Select(m => new PullDownListEntity
                {
                    Key = m.Id,
                    Value = m.CategoryName
                }).ToList();

                // If the query fails, the catch only logs, and the previous child list stays in
                // place.
                G_Model.ModuleTypeChildList = list;
            }
            catch (Exception ex)
            {
                string errorDetail = "method:ModuleTypeChildList, details:parentId:" + parentId + ",ex:" + ex.Message;
                _logger.Logger_Error(new Exception(errorDetail, ex));
            }
        }


        /// <summary>
        /// 点击控制选中
        /// </summary>
        /// <param name="model"></param>
        public void UpdateChecked(ModuleModel model)
        {
            // Flips the flag so a second tap deselects; Validate and SaveMethod read IsSelected to
            // decide what is saved.
            model.IsSelected = !model.IsSelected;
        }



        /// <summary>
        /// 点击搜索
        /// </summary>
        public async void SearchList()
        {
            try
            {
                // The busy modal is popped in finally, so an error in either step still closes it.
                CrossModalViewFactory.Current.PushCustomModal("查询中...", 160, 100);
                // ModuleList is set through a queued main-thread call, so the new list may appear
                // after the next line has already run.
                await ChangeSelectItem();
                // The module type id is the parent here, so the child list matches the type that
                // was just searched.
                ModuleTypeChildList(G_Model.ModuleType_Selected);
            }

            catch (Exception ex)
            {

                string errorDetail = "method:SearchList, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(errorDetail, ex));
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }
        /// <summary>
        /// 改变选中项
        /// </summary>
        private async Task ChangeSelectItem()
        {
            // The work runs off the UI thread, and ModuleList is assigned back on the main
            // thread.
            await Task.Run(() =>
            {
                // The selection is read once, so the whole search uses one id; with no id the
                // method returns and ModuleList keeps its old content.
                string typeId = G_Model.ModuleType_Selected;
                if (string.IsNullOrEmpty(typeId))
                {
                    return;
                }
                ObservableCollection<ModuleModel> moduleList = new ObservableCollection<ModuleModel>();
                // 查询组件类别
                if (!string.IsNullOrEmpty(typeId))
                {
                    // Material ids already recorded for this point as modules of the same part;
                    // components with these ids are skipped below, so they are not offered again.
                    var idList = _detail.GetListByPoint(G_Model.PointId).Where(d => d.MaterialType == MaterialType.Module && d.Part == G_Model.Part).Select(m => m.MaterialId);
                    List<ZJlib> zjList = _zjlib.GetZJlibsByTypeId(typeId, "组件库目录", _dataBaseConfigInfoBll.GetResourceLibVersionValue());
                    //压板组件
                    if (string.IsNullOrEmpty(_parentId))
                    {
                        // Keeps only components with no ParenId; for example, rows with ParenId
                        // null, empty and "A" leave the first two.
                        zjList.RemoveAll(t => !string.IsNullOrEmpty(t.ParenId));
                    }
                    //压板带连片组件
                    if (!string.IsNullOrEmpty(_parentId))
                    {
                        // With a parent id, components that some other row names as its parent are
                        // dropped, leaving leaves only. A null ParenId on any row matches nothing.
                        zjList = zjList.Where(t => zjList.All(f => !string.Equals(f.ParenId, t.Id))).ToList();
                    }
                    // Example: with idList holding "X", the component with Id "X" is left out, and
                    // each other component becomes a visible, unselected row.
                    foreach (var m in zjList.Where(m => !idList.Contains(m.Id)))
                    {
                        var tempModel = new ModuleModel(m);
                        tempModel.IsShow = true;
                        tempModel.IsSelected = false;
                        tempModel.Unit = m.Unit;
                        moduleList.Add(tempModel);
                    }
                }
                // The list is built in full before this single assignment, so the view never sees
                // a partly filled list.
                Device.BeginInvokeOnMainThread(() => G_Model.ModuleList = moduleList);
            });
        }

        /// <summary>
        /// 查询列表
        /// </summary>
        public void SeachChildList()
        {
            try
            {
                // Searches only once a child category is picked; otherwise ModuleList is left
                // unchanged.
                if (string.IsNullOrEmpty(G_Model.ModuleTypeChildSelected))
                {
                    return;
                }
                // Same already-added filter as in ChangeSelectItem, but this method runs on the
                // calling thread and assigns ModuleList directly.
                var idList = _detail.GetListByPoint(G_Model.PointId).Where(d => d.MaterialType == MaterialType.Module && d.Part == G_Model.Part).Select(m => m.MaterialId);
                List<ZJlib> zjList = _zjlib.GetZJlibsByTypeId(G_Model.ModuleTypeChildSelected, "组件库目录", null);
                //压板组件
                if (string.IsNullOrEmpty(_parentId))
                {
                    zjList.RemoveAll(t => !string.IsNullOrEmpty(t.ParenId));
                }
                //压板带连片组件
                if (!string.IsNullOrEmpty(_parentId))
                {
                    // Same leaf rule as in ChangeSelectItem: with A (ParenId "") and B (ParenId
                    // "A"), A is named as a parent and dropped, so only B remains.
                    zjList = zjList.Where(t => zjList.All(f => !f.ParenId.Equals(t.Id))).ToList();
                }
                ObservableCollection<ModuleModel> moduleList = new ObservableCollection<ModuleModel>();
                foreach (var m in zjList.Where(m => !idList.Contains(m.Id)))
                {
                    var tempModel = new ModuleModel(m);
                    tempModel.IsShow = true;
                    tempModel.IsSelected = false;
                    tempModel.Unit = m.Unit;
                    moduleList.Add(tempModel);
                }
                G_Model.ModuleList = moduleList;
            }
            catch (Exception ex)
            {
                string errorDetail = "method:SeachChildList, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(errorDetail, ex));
            }
        }
        /// <summary>
        /// 验证
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            //如果未选中元素提示
            if (G_Model.ModuleList == null || G_Model.ModuleList.All(m => !m.IsSelected))
            {
                // The alert is not awaited, so false is returned at once while the message is
                // still showing.
                Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请在查询出的列表数据中选中至少一条数据并填写数量！", "确定");
                return false;
            }
            //验证数量合法
            if (G_Model.ModuleList.Any(m => m.IsSelected == true && (string.IsNullOrEmpty(m.Quantity) || !IsPositiveQuantity(m.Quantity))))
            {
                Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "请为所有选中的材料填写数量！数量须大于0", "确定");
                return false;
            }
            return true;
        }

        private static bool IsPositiveQuantity(string quantity)
        {
            decimal value;
            // TryParse uses the current culture, so the decimal separator follows the device
            // settings; text that doesn't parse counts as not positive.
            return decimal.TryParse(quantity, out value) && value > 0;
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="obj"></param>
        private async void SaveMethod(object obj)
        {
            try
            {
                //防止快速点击触发两次添加事件。
                G_Model.BtnIsEnabled = false;
                // The button stays disabled through validation and saving; it is enabled again
                // only when the check fails or an exception is caught.
                if (Validate())
                {
                    //新增模组插入数据
                    var lis = G_Model.ModuleList.Where(m => m.IsSelected == true);
                    // Only the IsSelected rows are passed, and G_Model carries the PointId, Part
                    // and TemplateId set at construction.
                    _detail.AddModule(lis, G_Model, _parentId);
                    await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "添加成功！", "确定");
                    // On success the button is left disabled, and Pop(true) is called once the
                    // alert is closed.
                    Pop(true);
                }
                else
                {
                    G_Model.BtnIsEnabled = true;
                }
            }
            catch (Exception ex)
            {
                // Re-enabling the button here lets the user try again after AddModule or the alert
                // throws.
                G_Model.BtnIsEnabled = true;
                string errorDetail = "method:SaveMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(errorDetail, ex));
            }
        }

    }
}
