using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
    /// <summary>
    /// The home page after login: four tabs (home, messages, typical designs, settings) over a
    /// tab bar with the unread-message badge. Each tab, the app's single instance of its view
    /// (BeanFactory, which its view model reaches too), is added by its own part of this class
    /// (HomeTablePage.*Tab.cs).
    /// </summary>
    public partial class HomeTablePage : BaseContentPage
    {
        private readonly HomeTableViewModel viewModel;

        public HomeTablePage()
        {
            InitializeComponent();
            viewModel = new HomeTableViewModel();
            BindingContext = viewModel;
            AddHomeTab();
            AddMessageTab();
            AddTypicalDesignTab();
            AddSettingTab();
        }

        partial void AddHomeTab();

        partial void AddMessageTab();

        partial void AddTypicalDesignTab();

        partial void AddSettingTab();

        partial void ShowHomeTab();

        partial void ShowMessageTab();

        /// <summary>
        /// Puts a tab's view in the page, shown while its flag of the tab bar is set.
        /// </summary>
        private void AddTab(View tab, string visibleProperty)
        {
            tab.SetBinding(IsVisibleProperty, new Binding("pageModel." + visibleProperty, source: viewModel));
            TabContent.Children.Add(tab);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ShowPage();
        }

        /// <summary>
        /// Loads the data of the tab now shown (home: tasks and notices; messages: the list).
        /// </summary>
        public void ShowPage()
        {
            if (viewModel.pageModel.IsHomePageVisble)
            {
                ShowHomeTab();
            }
            else if (viewModel.pageModel.IsMessageVisble)
            {
                ShowMessageTab();
            }
        }

        public void UpdateMessageCount(int count)
        {
            viewModel.UpdateMesssageCount(count);
        }
    }
}
