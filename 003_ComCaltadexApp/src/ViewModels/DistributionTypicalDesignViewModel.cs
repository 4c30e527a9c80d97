/*
 * Backs a typical-design browser: the constructor loads design templates for the stored
 * "DesignVersion" and all category entries. It then builds the voltage and equipment-type picker
 * lists from survey metadata and one picker entry per template. When the view sets CurryModelId
 * and calls ChangeDataSource, the template's material rows are rebuilt into an observable
 * collection. ShowMaterialView, SwitchModelValue and the material collection raise property-change
 * notifications when set. The other lists are plain properties.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class DistributionTypicalDesignViewModel : BaseViewModels
    {
        private bool _showMaterialView;
        public List<PullDownListEntity> LineVoltagePicker { get; set; }
        public List<PullDownListEntity> ElectricTypePicker { get; set; }
        public List<PDlib> LibrarySource { get; set; }
        public string CurryModelId { get; set; }
        public List<PickListModel> pickListModels { get; set; }
        public List<CategoryLib> CategoryLibrarySource { get; set; }

        private IPDlibBll _pdlibBll = PDlibBll.GetInstance();
        private IMaterialBll _materialBll = MaterialBll.GetInstance();
        private ICategoryLibBll _categoryLibBll = CategoryLibBll.GetInstance();

        /// <summary>
        /// InitDataSource must run first, because InitData builds pickListModels by iterating the
        /// LibrarySource it fills.
        /// </summary>
        public DistributionTypicalDesignViewModel()
        {
            InitDataSource();
            InitData();
        }

        public bool ShowMaterialView
        {
            get { return _showMaterialView; }
            set
            {
                _showMaterialView = value;
                OnPropertyChanged("ShowMaterialView");
            }
        }

        private string _switchModelValue;

        public string SwitchModelValue
        {

            get { return _switchModelValue; }
            set
            {
                _switchModelValue = value;
                OnPropertyChanged("SwitchModelValue");
            }
        }

        private ObservableCollection<CableMaterielDetailedModel> _materielDetailedLVSource;

        public ObservableCollection<CableMaterielDetailedModel> MaterielDetailedLVSource
        {

            get { return _materielDetailedLVSource; }
            set
            {
                _materielDetailedLVSource = value;
                OnPropertyChanged("MaterielDetailedLVSource");
            }
        }

        private void InitDataSource()
        {
            LibrarySource = new List<PDlib>();
            CategoryLibrarySource = new List<CategoryLib>();

            // Only templates matching the version saved in shared preferences are loaded. Changing
            // that stored value has no effect until a new view model is constructed.
            LibrarySource.AddRange(_pdlibBll.GetAllByVersion(SharedPreferencesProxy.GetInstance().GetFunc("DesignVersion")));
            CategoryLibrarySource.AddRange(_categoryLibBll.GetAll());

        }

        private void InitData()
        {
            LineVoltagePicker = new List<PullDownListEntity>();
            ElectricTypePicker = new List<PullDownListEntity>();
            pickListModels = new List<PickListModel>();

            LineVoltagePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DYDJ");
            ElectricTypePicker = MetaDataUtils.GetSurveyMetaDataByType("electricMeta", "DQSBLX");
            foreach (PDlib pdlib in LibrarySource)
            {
                // Each entry keys on the template Id and shows name and code together:
                // TemplateName "A" with TemplateCode "B1" displays as "A(B1)".
                pickListModels.Add(new PickListModel
                {
                    key = pdlib.Id,
                    value = pdlib.TemplateName + "(" + pdlib.TemplateCode + ")",
                });
            }
        }


        /// <summary>
        /// CurryModelId must be set before this is called. The whole collection is replaced instead
        /// of cleared, so the setter's change notification tells the bound list to rebind.
        /// </summary>
        public void ChangeDataSource()
        {
            MaterielDetailedLVSource = new ObservableCollection<CableMaterielDetailedModel>();

            List<MaterialTemplate> materialsList = _materialBll.GetPDMaterialsByTemplateId(CurryModelId);

            for (int i = 0; i < materialsList.Count; i++)
            {
                CableMaterielDetailedModel model = new CableMaterielDetailedModel();
                // Rows are numbered from 1 in list order, as in the cable material view. Company
                // takes Unit and Number takes UnitWeight.
                model.Id = i + 1;
                model.Name = materialsList[i].Name;
                model.Specifications = materialsList[i].Specs;
                model.Company = materialsList[i].Unit;
                model.Number = materialsList[i].UnitWeight;
                MaterielDetailedLVSource.Add(model);
            }

        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Queries the business layer directly each time. Results are returned to the caller and
        /// not merged into LibrarySource.
        /// </summary>
        public List<PDlib> GetPdLibByCatelogId(string catelogId)
        {
           return _pdlibBll.GetPdLibByCatelogId(catelogId);
        }
    }
}
