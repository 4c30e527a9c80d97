using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The page the survey map's menu opens to copy the survey data of a zone (SourceSurveyId)
    /// into another zone: ChooseZoneViewModel's zones with no survey data, grouped by project;
    /// the chosen one is the target that its submit copies the points and segments into.
    /// </summary>
    public class ChooseZonePage : BaseContentPage
    {
        public string SourceSurveyId { get; set; }

        public ChooseZonePage()
        {
            Title = "选择台区";
            var zoneList = new ListView
            {
                IsGroupingEnabled = true,
                GroupDisplayBinding = new Binding("UpperProjectName"),
                ItemTemplate = new DataTemplate(typeof(TextCell)),
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            zoneList.ItemTemplate.SetBinding(TextCell.TextProperty, "ProjectName");
            zoneList.SetBinding(ListView.ItemsSourceProperty, "ProjectList");
            zoneList.SetBinding(ListView.SelectedItemProperty, "choiceZoneInfo", BindingMode.TwoWay);
            var nullView = new Label { Text = "暂无可选台区", HorizontalOptions = LayoutOptions.Center };
            nullView.SetBinding(IsVisibleProperty, "IsShowNullView");
            var backButton = new Button { Text = "返回" };
            backButton.SetBinding(Button.CommandProperty, "FinishCommand");
            var submitButton = new Button { Text = "确定" };
            submitButton.SetBinding(Button.CommandProperty, "SubmitCommand");
            Content = new StackLayout
            {
                Children =
                {
                    zoneList,
                    nullView,
                    new StackLayout { Orientation = StackOrientation.Horizontal, HorizontalOptions = LayoutOptions.Center, Children = { backButton, submitButton } }
                }
            };
            OnAfterPushEventHander += (s, e) => BindingContext = ChooseZoneViewModel.Instance(SourceSurveyId);
        }
    }
}
