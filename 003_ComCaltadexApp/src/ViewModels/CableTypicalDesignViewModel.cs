/*
 * Backs the cable standard-design entry page. Construction loads the cable template library for
 * the stored design version and all cable design properties. It then builds the laying-mode and
 * cable-type pickers from survey metadata, and one pick-list entry per loaded template. The page
 * reads these lists and sets CurryModelId to the chosen template; the two detail commands hand
 * that id to the property or material page they push. The lookup methods pass straight through to
 * the two business-layer singletons and query them on every call.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 电缆标准作业单原指标录入页面的视图模型
    /// </summary>
    public class CableTypicalDesignViewModel : BaseViewModels
    {
        private bool _showMaterialView;
        private string _switchModelValue;

        public List<PullDownListEntity> LayingModePicker { get; set; }
        public List<PullDownListEntity> CableTypePicker { get; set; }

        /// <summary>
        /// One entry per loaded template, keyed by template Id and shown by TemplateName, in the
        /// order the library returned them.
        /// </summary>
        public List<PickListModel> pickListModels { get; set; }

        /// <summary>
        /// The setter raises change notification on every set, even when the value is unchanged, so
        /// bound views always refresh.
        /// </summary>
        public bool ShowMaterialView
        {
            get { return _showMaterialView; }
            set
            {
                _showMaterialView = value;
                OnPropertyChanged("ShowMaterialView");
            }
        }

        public string SwitchModelValue
        {
            get { return _switchModelValue; }
            set
            {
                _switchModelValue = value;
                OnPropertyChanged("SwitchModelValue");
            }
        }

        private IDLlibBll _dllibBll = DLlibBll.GetInstance();
        private IDlPropertyBll _dlPropertyBll = DlPropertyBll.GetInstance();
        public List<DLlib> LibrarySource { get; set; }
        public List<DlProperty> StandardDesignAttrSource { get; set; }

        /// <summary>
        /// Id of the selected template. It is copied as is into templateId of each detail page, so
        /// it must be set before either detail command runs, or the page receives null.
        /// </summary>
        public string CurryModelId { get; set; }
   
        /// <summary>
        /// Field initializers run before the constructor body, so this stored version is already
        /// set when InitDataSource filters the library by it.
        /// </summary>
        public string designVersion = SharedPreferencesProxy.GetInstance().GetFunc("DesignVersion");
        public CableTypicalDesignViewModel() {
            // InitDataSource must run first: InitData iterates LibrarySource, which stays null
            // until InitDataSource assigns it.
            InitDataSource();
            InitData();
        }

        /// <summary>
        /// 完成按键命令
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                // Each read of the property builds a new command around the base class's finish
                // handler.
                return new SafeCommand(FinishHandle);
            }
        }



        /// <summary>
        /// 电缆标准设计属性命令
        /// </summary>
        /// <value>The cable typical design properties.</value>
        public SafeCommand CableStandardDesignAttrCommand
        {
            get
            {
                return new SafeCommand(CableStandardDesignAttrHandle);
            }
        }

        /// <summary>
        /// 电缆标准设计属性处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void CableStandardDesignAttrHandle(object obj)
        {
            // BeanFactory supplies the page instance; templateId is set on it before Push, so the
            // page opens on the current template.
            var cableStandardDesignAttrPage =
               BeanFactory.Instance().GetBean<CableStandardDesignAttrPage>(typeof(CableStandardDesignAttrPage));
            cableStandardDesignAttrPage.templateId = CurryModelId;
            Push(cableStandardDesignAttrPage, true);
        }



        /// <summary>
        /// 跳转物料明细页面
        /// </summary>
        /// <value>The materiel detailed command.</value>
        public SafeCommand CableMaterielDetailedCommand
        {
            get
            {
                return new SafeCommand(CableMaterielDetailedHandle);
            }
        }


        /// <summary>
        /// 物料明细处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void CableMaterielDetailedHandle(object obj)
        {
            var pushSeeTypicalDesginProperties =
               BeanFactory.Instance().GetBean<CableMaterielDetailedPage>(typeof(CableMaterielDetailedPage));
            pushSeeTypicalDesginProperties.templateId = CurryModelId;
            Push(pushSeeTypicalDesginProperties, true);
        }

        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitDataSource()
        {
            LibrarySource = new List<DLlib>();
            StandardDesignAttrSource = new List<DlProperty>();

            // Only templates matching designVersion are kept, while properties load unfiltered.
            // Both lists are filled once, at construction.
            LibrarySource.AddRange(_dllibBll.GetAllByVersion(designVersion));
            StandardDesignAttrSource.AddRange(_dlPropertyBll.GetAll());
        }

        /// <summary>
        /// 初始化下拉数据
        /// </summary>
        private void InitData()
        {
            LayingModePicker = new List<PullDownListEntity>();
            CableTypePicker = new List<PullDownListEntity>();
            pickListModels = new List<PickListModel>();
            // Both pickers come from the cableMeta survey metadata group, selected by the type
            // codes FSFS and DLJLX.
            LayingModePicker = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "FSFS");
            CableTypePicker = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("cableMeta", "DLJLX");


            // If no template matched the version, pickListModels stays empty.
            foreach (var item in LibrarySource)
            {
                pickListModels.Add(new PickListModel() { key = item.Id, value = item.TemplateName });
            }
        }

        /// <summary>
        /// 根据选择的模板的主键获得标准设计属性
        /// </summary>
        /// <returns>The entity by DL identifier.</returns>
        /// <param name="dlId">Dl identifier.</param>
        public List<DlProperty> GetGroupEntityByDLId(string dlId)
        {
            // Queries the properties grouped under one template id on each call, instead of
            // filtering StandardDesignAttrSource.
            return _dlPropertyBll.GetGroupEntityByDlId(dlId);
        }




        public List<DLlib> GetListByIds(string ids)
        {
            return _dllibBll.GetListByIds(ids);
        }

        /// <summary>
        /// version defaults to null and is passed on unchanged; the business layer decides what a
        /// null version means.
        /// </summary>
        public List<DLlib> GetListByIdsAndVersion(string ids, string version=null)
        {
            return _dllibBll.GetListByIdsAndVersion(ids,version);
        }
    }
}
