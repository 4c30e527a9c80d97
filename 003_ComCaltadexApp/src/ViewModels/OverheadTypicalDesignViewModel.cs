/*
 * Backs the overhead-line standard-design entry page. Construction loads the overhead template
 * library for the stored design version, all design properties and all use conditions. It then
 * builds the voltage, type, rod-height and rod-material pickers, plus one pick-list entry per
 * template. TypePicker is filled with four groups of type labels and notifies the view when it is
 * replaced. Each of the four public list builders appends one such group to a caller's list. The
 * page sets CurryModelId to the chosen template, and the three detail commands pass it to the
 * property, material or use-condition page they push.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// 架空标准作业单原指标录入页面的视图模型
    /// </summary>
    public class OverheadTypicalDesignViewModel : BaseViewModels
    {
        /// <summary>
        /// Backing field for TypePicker; only setting the property, not this field, notifies the
        /// view.
        /// </summary>
        private List<PullDownListEntity> _typePicker;

        private bool _showMaterialView;
        private string _switchModelValue;

        public List<PullDownListEntity> LineVoltagePicker { get; set; }
        /// <summary>
        /// Replacing the list notifies bound views. Adding items to the existing list, as InitData
        /// does after assigning it, raises no notification by itself.
        /// </summary>
        public List<PullDownListEntity> TypePicker
        {
            get { return _typePicker; }
            set
            {
                _typePicker = value;
                OnPropertyChanged("TypePicker");
            }
        }

        public List<PullDownListEntity> RodHeightPicker { get; set; }
        public List<PullDownListEntity> RodMaterialPicker { get; set; }

        /// <summary>
        /// One entry per loaded template, keyed by Id and labelled by TemplateName.
        /// </summary>
        public List<PickListModel> pickListModels { get; set; }

        /// <summary>
        /// The setter notifies on every set, even when the value is unchanged.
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

        private IJKlibBll _jKlibBll = JKlibBll.GetInstance();
        private IJKPropertyBll _jKPropertyBll = JKPropertyBll.GetInstance();
        /// <summary>
        /// Third business-layer singleton; it feeds UseConditionSource.
        /// </summary>
        private IJKlibUseConditionBll _jKlibUseConditionBll = JKlibUseConditionBll.GetInstance();

        public List<JKlib> LibrarySource { get; set; }
        public List<JkProperty> StandardDesignAttrSource { get; set; }
        public List<JKlibUseCondition> UseConditionSource { get; set; }

        /// <summary>
        /// Id of the chosen template, copied into templateId by each detail handler. It must be set
        /// before a detail command runs, or the pushed page receives null.
        /// </summary>
        public string CurryModelId { get; set; }
    
         /// <summary>
         /// Field initializers run before the constructor body, so this version is set by the time
         /// InitDataSource filters the library with it.
         /// </summary>
         public string designVersion = SharedPreferencesProxy.GetInstance().GetFunc("DesignVersion");
        public OverheadTypicalDesignViewModel() {
            // Order matters: InitData walks LibrarySource, which stays null until InitDataSource
            // assigns it.
            InitDataSource();
            InitData();


        }

        /// <summary>
        /// 初始化数据源
        /// </summary>
        private void InitDataSource()
        {
            LibrarySource = new List<JKlib>();
            StandardDesignAttrSource = new List<JkProperty>();
            UseConditionSource = new List<JKlibUseCondition>();
            // Only templates of designVersion are loaded, while properties and use conditions load
            // unfiltered; all three lists are filled once, at construction.
            LibrarySource.AddRange(_jKlibBll.GetAllByVersion(designVersion));
            StandardDesignAttrSource.AddRange(_jKPropertyBll.GetAll());
            UseConditionSource.AddRange(_jKlibUseConditionBll.GetAll());
        }

        private void InitData()
        {
            LineVoltagePicker = new List<PullDownListEntity>();
            // TypePicker is assigned through its setter, so the view is notified with an empty
            // list before the entries below are added.
            TypePicker = new List<PullDownListEntity>();
            RodMaterialPicker = new List<PullDownListEntity>();
            pickListModels = new List<PickListModel>();

            // Voltage levels come from the rodMeta survey metadata group under type code DYDJ.
            LineVoltagePicker = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "DYDJ");


            // Four groups follow, with seven, six, six and six entries, 25 in all. Within each
            // group keys count up from "0", so a key repeats across groups and only the label
            // tells entries apart.
            TypePicker.Add(new PullDownListEntity() { Key = "0", Value = "直线单杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "1", Value = "直线转角杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "2", Value = "直线耐张杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "3", Value = "转角杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "4", Value = "分支杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "5", Value = "终端杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "6", Value = "柱上电缆头" });

            TypePicker.Add(new PullDownListEntity() { Key = "0", Value = "直线双杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "1", Value = "直线转角双杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "2", Value = "耐张双杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "3", Value = "转角双杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "4", Value = "分支双杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "5", Value = "终端双杆" });

            TypePicker.Add(new PullDownListEntity() { Key = "0", Value = "直线钢管杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "1", Value = "直线转角钢管杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "2", Value = "转角钢管杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "3", Value = "耐张钢管杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "4", Value = "分支钢管杆" });
            TypePicker.Add(new PullDownListEntity() { Key = "5", Value = "终端钢管杆" });

            TypePicker.Add(new PullDownListEntity() { Key = "0", Value = "直线焊接角钢塔" });
            TypePicker.Add(new PullDownListEntity() { Key = "1", Value = "转角焊接角钢塔" });
            TypePicker.Add(new PullDownListEntity() { Key = "2", Value = "直线螺栓角钢塔" });
            TypePicker.Add(new PullDownListEntity() { Key = "3", Value = "转角螺栓角钢塔" });
            TypePicker.Add(new PullDownListEntity() { Key = "4", Value = "分支角钢塔" });
            TypePicker.Add(new PullDownListEntity() { Key = "5", Value = "终端角钢塔" });



            // Rod heights come from a shared helper, not from survey metadata.
            RodHeightPicker = UtilsForViewModelsBase.InitialRodHeightData();


            // Rod materials come from the same rodMeta group under type code GTCZ.
            RodMaterialPicker = CommonUtils.MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "GTCZ");

            // With no template for the version, pickListModels stays empty.
            foreach (var item in LibrarySource)
            {
                pickListModels.Add(new PickListModel() { key = item.Id, value = item.TemplateName});
            }
        }

        /// <summary>
        /// 根据选择的模板的主键获得标准设计属性
        /// </summary>
        /// <returns>The group entity by jk identifier.</returns>
        /// <param name="jkId">Jk identifier.</param>
        public List<JkProperty> GetGroupEntityByJkId(string jkId)
        {
            // Queries the business layer on every call, instead of filtering
            // StandardDesignAttrSource.
            return _jKPropertyBll.GetGroupEntityByJkId(jkId);
        }

        public List<JKlib> GetListByIds(string ids)
        {
            return _jKlibBll.GetListByIds(ids);
        }

        /// <summary>
        /// version defaults to null and is handed to the business layer unchanged.
        /// </summary>
        public List<JKlib> GetListByIdsAndVersion(string ids, string version = null)
        {
            return _jKlibBll.GetListByIdsAndVersion(ids, version);
        }

        /// <summary>
        /// Appends seven entries keyed "0" to "6" to the list passed in and returns that same list,
        /// so the caller's list changes in place. Calling twice on one list adds the group twice,
        /// and a null list throws NullReferenceException.
        /// </summary>
        public List<PullDownListEntity> GetShuiNiDanGan(List<PullDownListEntity> lists) {

            lists.Add(new PullDownListEntity() { Key = "0", Value = "直线单杆" });
            lists.Add(new PullDownListEntity() { Key = "1", Value = "直线转角杆" });
            lists.Add(new PullDownListEntity() { Key = "2", Value = "直线耐张杆" });
            lists.Add(new PullDownListEntity() { Key = "3", Value = "转角杆" });
            lists.Add(new PullDownListEntity() { Key = "4", Value = "分支杆" });
            lists.Add(new PullDownListEntity() { Key = "5", Value = "终端杆" });
            lists.Add(new PullDownListEntity() { Key = "6", Value = "柱上电缆头" });
            return lists;
        }
        /// <summary>
        /// Appends six entries keyed "1" to "6". The same labels in InitData are keyed "0" to "5",
        /// so code that matches on key must know which source filled the list.
        /// </summary>
        public List<PullDownListEntity> GetShuiNiShuangGan(List<PullDownListEntity> lists)
        {

            lists.Add(new PullDownListEntity() { Key = "1", Value = "直线双杆" });
            lists.Add(new PullDownListEntity() { Key = "2", Value = "直线转角双杆" });
            lists.Add(new PullDownListEntity() { Key = "3", Value = "耐张双杆" });
            lists.Add(new PullDownListEntity() { Key = "4", Value = "转角双杆" });
            lists.Add(new PullDownListEntity() { Key = "5", Value = "分支双杆" });
            lists.Add(new PullDownListEntity() { Key = "6", Value = "终端双杆" });

            return lists;
        }

        /// <summary>
        /// Appends six entries keyed "1" to "6" to the given list and returns it. The same labels
        /// in InitData are keyed "0" to "5".
        /// </summary>
        public List<PullDownListEntity> GetGangGuanGan(List<PullDownListEntity> lists)
        {
            lists.Add(new PullDownListEntity() { Key = "1", Value = "直线钢管杆" });
            lists.Add(new PullDownListEntity() { Key = "2", Value = "直线转角钢管杆" });
            lists.Add(new PullDownListEntity() { Key = "3", Value = "转角钢管杆" });
            lists.Add(new PullDownListEntity() { Key = "4", Value = "耐张钢管杆" });
            lists.Add(new PullDownListEntity() { Key = "5", Value = "分支钢管杆" });
            lists.Add(new PullDownListEntity() { Key = "6", Value = "终端钢管杆" });
            return lists;
        }

        /// <summary>
        /// Appends six entries keyed "1" to "6" to the given list and returns it. In InitData the
        /// same labels run from "0" to "5".
        /// </summary>
        public List<PullDownListEntity> GetTieTaGan(List<PullDownListEntity> lists)
        {
            lists.Add(new PullDownListEntity() { Key = "1", Value = "直线焊接角钢塔" });
            lists.Add(new PullDownListEntity() { Key = "2", Value = "转角焊接角钢塔" });
            lists.Add(new PullDownListEntity() { Key = "3", Value = "直线螺栓角钢塔" });
            lists.Add(new PullDownListEntity() { Key = "4", Value = "转角螺栓角钢塔" });
            lists.Add(new PullDownListEntity() { Key = "5", Value = "分支角钢塔" });
            lists.Add(new PullDownListEntity() { Key = "6", Value = "终端角钢塔" });
            return lists;
        }

        public SafeCommand FinishCommand
        {
            get
            {
                // Each read wraps the base class's finish handler in a new command.
                return new SafeCommand(FinishHandle);
            }
        }

        /// <summary>
        /// 跳转标准设计属性详细页面
        /// </summary>
        /// <value>The typical design properties.</value>
        public SafeCommand OverheadStandardDesignAttrCommand
        {
            get
            {
                return new SafeCommand(OverheadStandardDesignAttrHandle);
            }
        }


        /// <summary>
        /// 标准设计属性处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OverheadStandardDesignAttrHandle(object obj)
        {
            // The page instance comes from BeanFactory; templateId is set before Push so the page
            // opens on the chosen template.
            var pushSeeTypicalDesginProperties =
               BeanFactory.Instance().GetBean<OverheadStandardDesignAttrPage>(typeof(OverheadStandardDesignAttrPage));
            pushSeeTypicalDesginProperties.templateId = CurryModelId;
            Push(pushSeeTypicalDesginProperties, true);
        }



        /// <summary>
        /// 跳转物料明细页面
        /// </summary>
        /// <value>The materiel detailed command.</value>
        public SafeCommand OverheadMaterielDetailedCommand
        {
            get
            {
                return new SafeCommand(OverheadMaterielDetailedHandle);
            }
        }


        /// <summary>
        /// 物料明细处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OverheadMaterielDetailedHandle(object obj)
        {
            var pushSeeTypicalDesginProperties =
               BeanFactory.Instance().GetBean<OverheadMaterielDetailedPage>(typeof(OverheadMaterielDetailedPage));
            // Same pattern: the template id is copied onto the page before it is pushed.
            pushSeeTypicalDesginProperties.templateId = CurryModelId;
            Push(pushSeeTypicalDesginProperties, true);
        }

        /// <summary>
        /// 跳转架空标准设计使用条件页面
        /// </summary>
        /// <value>The overhead use condition page.</value>
        public SafeCommand OverheadUseConditionCommand
        {
            get
            {
                return new SafeCommand(OverheadUseConditionHandle);
            }
        }

        /// <summary>
        /// 使用条件处理方法
        /// </summary>
        /// <param name="obj">Object.</param>
        private void OverheadUseConditionHandle(object obj)
        {
            var overheadUseConditionPage =
               BeanFactory.Instance().GetBean<OverheadUseConditionPage>(typeof(OverheadUseConditionPage));
            // The use-condition page receives the same template id as the property and material
            // pages.
            overheadUseConditionPage.templateId = CurryModelId;
            Push(overheadUseConditionPage, true);
        }
    }
}
