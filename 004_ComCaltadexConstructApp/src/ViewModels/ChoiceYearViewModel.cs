using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Chooses the year (the project years of the metadata) or the month that the log list shows;
    /// the one chosen goes back to the log list, which keeps it when it appears again (none chosen
    /// clears it).
    /// </summary>
    public class ChoiceYearViewModel : BaseViewModels
    {
        public ChoiceYearPageModel pageModel { get; set; } = new ChoiceYearPageModel();

        private readonly bool isYear;

        public ChoiceYearViewModel(string choiceYear, string choiceMonth, bool isYear)
        {
            this.isYear = isYear;
            pageModel.Title = isYear ? "选择年份" : "选择月份";
            var values = isYear
                ? MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF").Select(x => x.Value + "年")
                : Enumerable.Range(1, 12).Select(m => m.ToString("00") + "月");
            string chosen = isYear ? choiceYear : choiceMonth;
            foreach (var value in values)
            {
                pageModel.details.Add(new ChoiceYearDetail { YearMonthValue = value, IsChecked = value == chosen });
            }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SureCommand => new SafeCommand(SureHandle, true);

        public void InitCheckedDatas(string classId)
        {
            var detail = pageModel.details.FirstOrDefault(x => x.YearMonthValue == classId);
            if (detail != null)
            {
                detail.IsChecked = !detail.IsChecked;
            }
        }

        private void SureHandle(object param)
        {
            string chosen = pageModel.details.FirstOrDefault(x => x.IsChecked)?.YearMonthValue ?? string.Empty;
            var logListPage = BeanFactory.Instance().GetBean<LogListPage>(typeof(LogListPage));
            if (isYear)
            {
                logListPage.choiceYear = chosen;
            }
            else
            {
                logListPage.choiceMonth = chosen;
            }
            logListPage.isChoiceYearBack = true;
            Pop(true);
        }
    }
}
