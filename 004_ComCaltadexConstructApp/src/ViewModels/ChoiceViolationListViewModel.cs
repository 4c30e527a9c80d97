using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ContentViews;
using Com.Caltadex.ConstructApp.FormViews;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The typical violation clauses (典型违章条款) that the app ships (Resources/Data/violationclauses.json),
    /// one ChoiceViolationItemPage each, found by their text or number and narrowed by type and nature; the
    /// clause tapped is handed to the violation page on 确定.
    /// </summary>
    public class ChoiceViolationListViewModel : BaseProjectViewModel
    {
        private static List<ViolationClauseDetail> clauses;

        private string violationType, violationNature;
        private ViolationClauseDetail violationClauseDetail;

        public ChoiceViolationListPageModel pageModel { get; set; }

        public ChoiceViolationListViewModel()
        {
            pageModel = new ChoiceViolationListPageModel();
            FilterTextChanged = InitDatas;
            var dataList = BeanFactory.Instance().GetBean<ChoiceViolationListPage>(typeof(ChoiceViolationListPage)).FindByName<ListView>("dataList");
            dataList.ItemTemplate = new DataTemplate(() =>
            {
                var cell = new ViewCell();
                cell.BindingContextChanged += (sender, e) => cell.View = cell.BindingContext is ViolationClauseDetail clause ? new ChoiceViolationItemPage(clause) : null;
                return cell;
            });
            InitDatas();
        }

        private static List<ViolationClauseDetail> Clauses()
        {
            if (clauses == null)
            {
                using (var reader = new StreamReader(typeof(ChoiceViolationListViewModel).Assembly.GetManifestResourceStream("Com.Caltadex.App.Resources.Data.violationclauses.json")))
                {
                    clauses = JsonConvert.DeserializeObject<List<ViolationClauseDetail>>(reader.ReadToEnd());
                }
            }
            return clauses;
        }

        private void InitDatas()
        {
            pageModel.details.Clear();
            foreach (var clause in Clauses().Where(c => (string.IsNullOrEmpty(FilterText) || c.ViolationContent.Contains(FilterText) || c.Id == FilterText)
                && (string.IsNullOrEmpty(violationType) || c.ViolationType == violationType) && (string.IsNullOrEmpty(violationNature) || c.ViolationNature == violationNature)))
            {
                clause.ItemBackgroundColor = clause == violationClauseDetail ? "#CDCDCD" : "#EEEEEE";
                pageModel.details.Add(clause);
            }
        }

        public void ChangeViolationType(string type)
        {
            violationType = type;
            InitDatas();
        }

        public void ChangeViolationNature(string nature)
        {
            violationNature = nature;
            InitDatas();
        }

        /// <summary>
        /// The chosen row darker (#CDCDCD), the others #EEEEEE.
        /// </summary>
        public void ChangeItemBackgroundColor(object selectedItem)
        {
            foreach (var clause in pageModel.details)
            {
                clause.ItemBackgroundColor = clause == selectedItem ? "#CDCDCD" : "#EEEEEE";
            }
        }

        public void setViolationClauseDetail(ViolationClauseDetail detail)
        {
            violationClauseDetail = detail;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand ConfirmCommand => new SafeCommand(ConfirmHandle);

        private void ConfirmHandle(object param)
        {
            if (violationClauseDetail == null)
            {
                AppNatureProxy.GetInstance().ToastShow("请先选择违章条款");
                return;
            }
            BeanFactory.Instance().GetBean<ViolationManagerPage>(typeof(ViolationManagerPage)).GetViolationClauseData(violationClauseDetail);
            Pop();
        }
    }
}
