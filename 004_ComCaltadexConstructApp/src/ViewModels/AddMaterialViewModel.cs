/*
 * Lets a user pick materials for one point (PointId, Part, ParentId) and save them as material
 * details. The constructor fills G_Model, builds two store buttons, selects the first one and
 * calls InitHistoryList. Selecting a store decides how searches run: Stores.自定义材料库 sets
 * _allmaterialFlag, routing searches and "more" requests to MoreMaterialContent; the other store
 * routes them to ChangeSeachContent. Both paths run on background tasks, page results through
 * _pages and _pageNums, filter custom templates by the zone's city, and add the loaded rows to
 * G_Model.MaterialList. SaveMethod checks that selected rows have positive quantities before
 * handing them to _detail.AddMaterial.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text.RegularExpressions;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 添加材料ViewModel
    /// </summary>
    public class AddMaterialViewModel : BaseSearchMaterialViewModel
    {
        private static readonly ILogger _logger = LoggerFactory.GetLogger(typeof(AddMaterialViewModel));
        #region 成员变量
        private readonly IMaterialBll _material = MaterialBll.GetInstance();
        /// <summary>
        /// Used both to read the point's existing 匹配添加 details, which are passed into every
        /// template query as hasSelected, and to save the chosen rows in SaveMethod.
        /// </summary>
        private readonly IMaterialDetailBll _detail = MaterialDetailBll.GetInstance();
        private readonly ICustomMaterialBll _customMaterialBll = CustomMaterialBll.GetInstance();

        private AddMaterialModel _model;
        /// <summary>
        /// Zero-based page index. Searching, store selection and InitCustomMaterial reset it to 0,
        /// and GetMoreListMethod increments it before loading.
        /// </summary>
        private int _pages;
        private bool _isShowMore;
        /// <summary>
        /// Page size. Paging only applies when a query returns more than this many templates;
        /// smaller results are shown whole.
        /// </summary>
        private int _pageNums = 10;
        /// <summary>
        /// True routes searches to MoreMaterialContent (custom library), false to
        /// ChangeSeachContent. The initial true is overwritten to false when the constructor
        /// selects the first store.
        /// </summary>
        private bool _allmaterialFlag = true;

        /// <summary>
        /// Resolved once at construction; FilterLstMaterial reads its ZoneId to find the city used
        /// for filtering.
        /// </summary>
        private readonly ZoneDetailsPage _zoneDetailsPage = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));

        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
       //数据库配置数据操作
        private IDataBaseConfigInfoBll _dataBaseConfigInfoBll = DataBaseConfigInfoBll.GetInstance();
        #endregion

        #region 属性
        /// <summary>
        /// 暂存e料数据
        /// </summary>
        public AddMaterialModel G_Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
                OnPropertyChanged(nameof(G_Model));
            }
        }

        /// <summary>
        /// 加载更多显示
        /// </summary>
        public bool IsShowMore
        {
            get
            {
                return _isShowMore;
            }
            set
            {
                _isShowMore = value;
                OnPropertyChanged(nameof(IsShowMore));
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造方法
        /// </summary>
        public AddMaterialViewModel(string pointId, MaterialType materialType, string parentId = "", Part partType = Part.Unknown, string templateId = "")
        {
            // G_Model must exist before InitButtonList runs, because that method writes
            // StoreButtonList and SelectedStoreMethod replaces MaterialList and SearchCondition on
            // it.
            G_Model = new AddMaterialModel
            {
                BtnIsEnabled = true,
                Part = partType,
                PointId = pointId,
                ParentId = parentId,
                TemplateId = templateId,
                MaterialType = materialType,
                AddBtnIsShow = false
            };

            IsShowMore = false;
            _pages = 0;

            // Selects the first button (Stores.施工材料库), which leaves AddBtnIsShow and
            // _allmaterialFlag false.
            InitButtonList();
            InitHistoryList();
        }
        #endregion

        #region 消息集合处理内容
        /// <summary>
        /// 初始化消息列表，完成数据绑定
        /// </summary>
        private void InitList()
        {
            // Replaces the bound list with an empty collection.
            ObservableCollection<MaterialModel> materialList = new ObservableCollection<MaterialModel>();
            G_Model.MaterialList = materialList;
        }
        #endregion

        #region 查询数据

        /// <summary>
        /// 查询事件
        /// </summary>
        public SafeCommand SearchListCommand => new SafeCommand(SearchListMethod, true);

        /// <summary>
        /// 搜索列表事件
        /// </summary>
        /// <param name="obj"></param>
        public async void SearchListMethod(object obj)
        {
            try
            {
                // A new search starts again from page 0 and empties the current rows, so the Union
                // merges in the loaders begin from an empty list.
                IsShowMore = false;
                _pages = 0;
                G_Model.MaterialList?.Clear();

                //加载中提示
                CrossModalViewFactory.Current.PushCustomModal(" 查询中...",
                    160,
                    100
                    );

                // Runs the selected loader off the UI thread; each loader marshals its own modal
                // calls to the main thread.
                await Task.Run(() =>
                {
                    //非补充的材料
                    if (_allmaterialFlag)
                    {
                        MoreMaterialContent();
                    }
                    else
                    {
                        ChangeSeachContent();
                    }

                });

                //保存历史记录
                if (!string.IsNullOrEmpty(G_Model.SearchCondition))
                {
                    // History is only stored for non-empty conditions, under the key
                    // "AddMaterialViewModel".
                    _searchBll.AddSearchModel("AddMaterialViewModel", G_Model.SearchCondition, SearchHistory);
                }
            }
            catch (Exception ex)
            {
                var sb = "method:SearchListMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(sb, ex));
            }
            finally
            {
                // Pops the modal pushed above even when the search throws; the loaders push and
                // pop their own modal separately.
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 查询数据
        /// </summary>
        private void ChangeSeachContent()
        {
            // The modal is pushed through the main thread because this method is reached from
            // background tasks.
            Device.BeginInvokeOnMainThread(() =>
            {
                //加载中提示
                CrossModalViewFactory.Current.PushCustomModal("查询中...",
                160,
                100
                );
            });

            // Set when the empty-condition branch has already popped the modal, so the pop after
            // WaitAll is skipped and not done twice.
            bool modalClosed = false;
            Task task = Task.Factory.StartNew(() =>
            {
                ObservableCollection<MaterialModel> materialList = new ObservableCollection<MaterialModel>();

                // With no search text the user is alerted and nothing is queried or added.
                if (string.IsNullOrEmpty(G_Model.SearchCondition))
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.DisplayAlert("提示", "请输入查询内容", "确定");
                        CrossModalViewFactory.Current.PopCustomModal();
                    });
                    modalClosed = true;
                    return;
                }

                // Only one button is marked Selected at a time (SelectedStoreMethod resets the
                // rest); with none selected, no query runs and an empty set is merged in.
                var selectedStore = G_Model.StoreButtonList.FirstOrDefault(s => s.Selected == true);
                if (selectedStore != null)
                {
                    var hasSelected = _detail.GetMaterialDetailByPointId(
                        G_Model.PointId,
                        MaterialType.匹配添加,
                        G_Model.Part,
                        G_Model.ParentId
                        );

                    // Runs of whitespace become a single underscore, e.g. "steel  bar 12" gives
                    // code "steel_bar_12". Both the raw text and this code are passed to the
                    // queries.
                    var regex = new Regex("[\\s]+");
                    var code = regex.Replace(G_Model.SearchCondition, "_");

                    //获取配置的库版本
                    string libVersion = string.Empty;
                    // Only non-custom stores are queried with the configured library version; for
                    // Stores.自定义材料库 libVersion stays empty.
                    if (!((Stores)selectedStore.Id).Equals(Stores.自定义材料库))
                    {
                        libVersion = _dataBaseConfigInfoBll.GetResourceLibVersionValue();
                    }
                    List<MaterialTemplate> list = _material.GetMaterialTemplatesByNameAndSpecsTurnWord(
                        hasSelected, G_Model.SearchCondition,
                        code, (Stores)selectedStore.Id, libVersion);

                    // For the custom library the custom-material rows are appended to the template
                    // results, and the combined list is then narrowed to the zone's city.
                    if (((Stores)selectedStore.Id).Equals(Stores.自定义材料库))
                    {
                        var list2 = _customMaterialBll.GetDataBy_NameCode(hasSelected, G_Model.SearchCondition, code);
                        list.AddRange(list2);

                        //需处理下过滤
                        list = FilterLstMaterial(list);
                    }
                    // Example with 25 matches: page 0 and page 1 yield 10 rows, page 2 yields 5,
                    // and all three set IsShowMore true; page 3 yields 0 and sets it false.
                    if (list.Count > _pageNums)
                    {
                        list = list.Skip(_pages * _pageNums).Take(_pageNums).ToList();

                        //判断是否显示查看更多
                        if (list.Count > 0)
                        {
                            IsShowMore = true;
                        }
                        else
                        {
                            IsShowMore = false;
                        }
                    }

                    // Each template is wrapped as a visible, unselected row.
                    foreach (var item in list)
                    {
                        var model = new MaterialModel(item);
                        model.IsShow = true;
                        model.IsSelected = false;
                        materialList.Add(model);
                    }

                }

                //合并历史的材料
                if (G_Model.MaterialList == null)
                {
                    G_Model.MaterialList = materialList;
                }
                else
                {
                    // Earlier pages stay in the list: the new rows are merged into the existing
                    // ones with Union and a new collection is bound.
                    G_Model.MaterialList = new ObservableCollection<MaterialModel>(G_Model.MaterialList.Union(materialList));
                }
            });

            // Blocks the calling background thread until the query finishes, so the modal is
            // popped only after the list has been updated.
            Task.WaitAll(task);//等待执行完毕

            if (!modalClosed)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            }

        }

        /// <summary>
        /// 查看更多数据操作
        /// </summary>
        private async void MoreMaterialContent()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                //加载中提示
                CrossModalViewFactory.Current.PushCustomModal("查询中...",
                160,
                100
                );
            });
            // The custom-library query uses the point's existing 匹配添加 details in both branches;
            // only the search text decides which custom query is called.
            await Task.Run(() =>
            {
                ObservableCollection<MaterialModel> materialList = new ObservableCollection<MaterialModel>();
                var list = _detail.GetMaterialDetailByPointId(
                            G_Model.PointId,
                            MaterialType.匹配添加,
                            G_Model.Part,
                            G_Model.ParentId
                            );
                List<MaterialTemplate> list2 = new List<MaterialTemplate>();
                // With no search text, all custom templates for Stores.自定义材料库 are loaded;
                // otherwise they are matched by name and the underscore code.
                if (string.IsNullOrEmpty(G_Model.SearchCondition))
                {
                    var temp = _customMaterialBll.GeMaterialTemplatesByTypeAndExportIds(list, Stores.自定义材料库);
                    list2.AddRange(temp);

                }
                else
                {
                    var regex = new Regex("[\\s]+");
                    var code = regex.Replace(G_Model.SearchCondition, "_");
                    var list3 = _customMaterialBll.GetDataBy_NameCode(list, G_Model.SearchCondition, code);
                    list2.AddRange(list3);
                }

                // City filtering happens before paging, so page counts refer to the filtered list.
                list2 = FilterLstMaterial(list2);

                // Same paging as ChangeSeachContent: a page is taken only when there are more than
                // _pageNums results.
                if (list2.Count > _pageNums)
                {
                    list2 = list2.Skip(_pages * _pageNums).Take(_pageNums).ToList();

                    //判断是否显示查看更多
                    if (list2.Count > 0)
                    {
                        IsShowMore = true;
                    }
                    else
                    {
                        IsShowMore = false;
                    }
                }

                foreach (var item in list2)
                {
                    var model = new MaterialModel(item);
                    model.IsShow = true;
                    model.IsSelected = false;
                    materialList.Add(model);
                }

                // Relies on MaterialList being non-null, which SelectedStoreMethod and
                // InitCustomMaterial ensure by binding a collection.
                G_Model.MaterialList = new ObservableCollection<MaterialModel>(G_Model.MaterialList.Union(materialList));

            });

            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
            });
        }

        /// <summary>
        /// 查看更多
        /// </summary>
        public SafeCommand MoredListCommand => new SafeCommand(GetMoreListMethod, true);

        void GetMoreListMethod(object param)
        {
            // The page index is advanced before the load starts, so the loaders read the next
            // page. E.g. from 0 to 1 skips the first 10 results.
            _pages++;
            Task.Run(() =>
            {
                //非补充的材料
                if (_allmaterialFlag)
                {
                    MoreMaterialContent();
                }
                else
                {
                    ChangeSeachContent();
                }
            });
        }
        #endregion

        #region 施工材料存放库
        /// <summary>
        /// 放按钮组
        /// </summary>
        private void InitButtonList()
        {
            var storeButtonList = new List<Common_SelectedButtonModel>();
            var store1 = new Common_SelectedButtonModel
            {
                Id = Stores.施工材料库,
                Text = EnumHelper.GetAttributeModel(Stores.施工材料库).Value
            };
            storeButtonList.Add(store1);
            var store2 = new Common_SelectedButtonModel
            {
                Id = Stores.自定义材料库,
                Text = EnumHelper.GetAttributeModel(Stores.自定义材料库).Value
            };
            storeButtonList.Add(store2);
            G_Model.StoreButtonList = storeButtonList;

            // The store list is always built with two entries here, so First cannot throw.
            var firstStore = G_Model.StoreButtonList.First();
            SelectedStoreMethod(firstStore);
        }

        /// <summary>
        /// 重置样式
        /// </summary>
        private void ResetBtnStyle()
        {
            // Clears selection and sets every button to the unselected colours;
            // SelectedStoreMethod then restyles the chosen one.
            foreach (var item in G_Model.StoreButtonList)
            {
                item.Selected = false;
                item.TextColor = "#4B4B4B";
                item.BackgroundColor = "#DCDCDC";
            }
        }

        /// <summary>
        /// 设置补充材料页面
        /// </summary>
        public void InitCustomView()
        {
            // Reapplies the current store's mode, e.g. when the page is shown again. Nothing
            // happens before a store has been selected.
            if (_selectedStores == null)
            {
                return;
            }

            //当选中按补充材料库时显示样式
            bool isExported = _selectedStores.Id.Equals(Stores.自定义材料库);
            G_Model.AddBtnIsShow = isExported;
            _allmaterialFlag = isExported;

            //初始化补充材料
            if (isExported)
            {
                InitCustomMaterial();
            }
        }
        #endregion

        #region 选择不同的材料库
        /// <summary>
        /// The last store passed to SelectedStoreMethod, which InitCustomView reads.
        /// </summary>
        private Common_SelectedButtonModel _selectedStores;

        /// <summary>
        /// 选择不同的材料列表
        /// </summary>
        /// <param name="store"></param>
        public void SelectedStoreMethod(Common_SelectedButtonModel store)
        {
            if (store == null)
            {
                return;
            }

            // Switching stores resets styling, paging, the bound list and the search text, so
            // results from two stores never mix.
            _selectedStores = store;
            ResetBtnStyle();
            store.Selected = true;
            store.TextColor = "#FFF";
            store.BackgroundColor = "#289D8D";
            IsShowMore = false;
            _pages = 0;
            G_Model.MaterialList = new ObservableCollection<MaterialModel>();

            //是否选中导出至补充材料
            G_Model.SearchCondition = string.Empty;
            // Only the custom library shows the add button and switches searches to the custom
            // path.
            bool isExported = store.Id.Equals(Stores.自定义材料库);
            G_Model.AddBtnIsShow = isExported;
            _allmaterialFlag = isExported;

            //初始化补充材料
            if (isExported)
            {
                InitCustomMaterial();
            }
        }

        /// <summary>
        /// 初始补充材料列表
        /// </summary>
        private async void InitCustomMaterial()
        {
            //加载中提示
            CrossModalViewFactory.Current.PushCustomModal("加载中...",
                160, 100);

            // Reloads from the first page and forces the custom path, whichever way this method
            // was reached.
            _pages = 0;
            _allmaterialFlag = true;
            await Task.Run(() =>
            {
                ObservableCollection<MaterialModel> materialList = new ObservableCollection<MaterialModel>();
                var hasSelected = _detail.GetMaterialDetailByPointId(G_Model.PointId,
                    MaterialType.匹配添加, G_Model.Part, G_Model.ParentId);

                List<MaterialTemplate> list2 = new List<MaterialTemplate>();


                // Loads all custom templates for the point without any search text, then narrows
                // them to the zone's city.
                var H_list2 = _customMaterialBll.GeMaterialTemplatesByTypeAndExportIds(hasSelected, Stores.自定义材料库);
                list2.AddRange(H_list2);
                //需处理下过滤
                list2 = FilterLstMaterial(list2);


                if (list2.Count > _pageNums)
                {
                    list2 = list2.Skip(_pages * _pageNums).Take(_pageNums).ToList();
                    //判断是否显示查看更多
                    if (list2.Count > 0)
                    {
                        IsShowMore = true;
                    }
                    else
                    {
                        IsShowMore = false;
                    }
                }

                foreach (var item in list2)
                {
                    var model = new MaterialModel(item);
                    model.IsShow = true;
                    model.IsSelected = false;
                    materialList.Add(model);
                }

                // Replaces the list, unlike the search paths, which merge into it.
                G_Model.MaterialList = materialList;
            });
            // The modal was pushed on the calling thread before the await and is popped after the
            // load completes.
            CrossModalViewFactory.Current.PopCustomModal();
        }
        #endregion

        #region 材料过滤
        /// <summary>
        /// 过滤材料库版本号
        /// </summary>
        /// <param name="lstMaterial"></param>
        /// <returns></returns>
        private List<MaterialTemplate> FilterLstMaterial(List<MaterialTemplate> lstMaterial)
        {
            //里程碑工点地区ID过滤、没有就用地市过滤
            var zoneInfoDetail = _projectBll.GetZoneInfoDetailByMainId(_zoneDetailsPage.ZoneId);
            // Zones without a CityId are matched by city name. Otherwise templates must carry the
            // same CityId, and those without a match are dropped.
            if (string.IsNullOrEmpty(zoneInfoDetail.CityId))
            {
                lstMaterial = lstMaterial.Where(t => t.CityName == zoneInfoDetail.City).ToList();
            }
            else
            {
                lstMaterial = lstMaterial.Where(t => t.CityId == zoneInfoDetail.CityId).ToList();
            }
            return lstMaterial;
        }

        #endregion

        #region 选中或者取消
        /// <summary>
        /// 修改选择按钮的状态
        /// </summary>
        /// <param name="model"></param>
        public void UpdateChecked(MaterialModel model)
        {
            // Toggles the row's selection; Validate and SaveMethod only look at rows with
            // IsSelected set.
            model.IsSelected = !model.IsSelected;
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存
        /// </summary>
        public SafeCommand SaveCommand => new SafeCommand(SaveMethod, true);

        /// <summary>
        /// 验证数据
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Fails when nothing was loaded or no row is selected. Unselected rows are never
            // checked for quantity.
            if (G_Model.MaterialList == null || G_Model.MaterialList.All(m => !m.IsSelected))
            {
                Application.Current.MainPage.DisplayAlert("提示", "请在查询出的列表数据中选中至少一条数据并填写数量！", "确定");
                return false;
            }
            // Each selected row needs a quantity greater than zero; non-numeric text fails too.
            if (G_Model.MaterialList.Any(m => m.IsSelected && (!decimal.TryParse(m.Quantity, out decimal quantity) || quantity <= 0)))
            {
                Application.Current.MainPage.DisplayAlert("提示", "请为所有选中的材料填写数量！", "确定");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="obj"></param>
        private async void SaveMethod(object obj)
        {
            try
            {
                if (Validate())
                {
                    // Only selected rows are saved; G_Model supplies the point, part, parent,
                    // template and type values passed to AddMaterial.
                    var selected = G_Model.MaterialList.Where(m => m.IsSelected);
                    _detail.AddMaterial(
                    selected,
                    G_Model);
                    await Application.Current.MainPage.DisplayAlert("提示", "添加成功！", "确定");
                    // The page is popped only after the success alert is dismissed, and only when
                    // Validate passed and AddMaterial did not throw.
                    Pop(true);
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and the page stays open; the user sees no alert.
                var sb = "method:SaveMethod, details:ex:" + ex.Message;
                _logger.Logger_Error(new Exception(sb, ex));
            }
        }
        #endregion
    }
}
