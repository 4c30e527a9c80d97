using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms.Xaml;

// The XAML of the safety pages that load it themselves (their hand-written InitializeComponent calls LoadFromXaml): it
// carries no x:Class, so these resource ids tie it to its page.
[assembly: XamlResourceId("Com.Caltadex.ConstructApp.FormViews.Security.DailyControlDetailPage.xaml", "004/DailyControlDetailPage.xaml", typeof(DailyControlDetailPage))]
[assembly: XamlResourceId("Com.Caltadex.ConstructApp.FormViews.Security.WeekPlanDetailPage.xaml", "004/WeekPlanDetailPage.xaml", typeof(WeekPlanDetailPage))]
[assembly: XamlResourceId("Com.Caltadex.ConstructApp.FormViews.Security.ChoiceTeamPersonListPage.xaml", "004/ChoiceTeamPersonListPage.xaml", typeof(ChoiceTeamPersonListPage))]
