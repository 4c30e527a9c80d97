using Com.Caltadex.App.Constant;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ContentViews
{
    /// <summary>
    /// The download page's tab row: one button a kind of download (GetStateEnum), each handing its kind
    /// to the page view model's TabClickCommand.
    /// </summary>
    public class TabButtonView : StackLayout
    {
        public TabButtonView()
        {
            Orientation = StackOrientation.Horizontal;
        }

        /// <summary>
        /// The tabs of SG0 projects: survey, construction and quality inspection downloads.
        /// </summary>
        public void InitSGBtn()
        {
            Children.Clear();
            AddBtn("勘察获取", GetStateEnum.SearchSurvey);
            AddBtn("施工获取", GetStateEnum.SearchBuild);
            AddBtn("质检获取", GetStateEnum.SearchQuality);
        }

        private void AddBtn(string text, GetStateEnum state)
        {
            var button = new Button { Text = text, CommandParameter = state, HorizontalOptions = LayoutOptions.FillAndExpand };
            button.SetBinding(Button.CommandProperty, "TabClickCommand");
            Children.Add(button);
        }
    }
}
