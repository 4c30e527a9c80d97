using System.Linq;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;
using static Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The survey forms' pickers keep their names (the Label before each) when the reused form is opened read-only and then for a new point.</summary>
	[Collection("App start")]
	public class PickerNameTests : SurveyorsMap
	{
		/// <summary>The names before the form's shown pickers (null: a picker with no Label before it).</summary>
		static string[] Names(Page page) => OnMain(() => All(page).OfType<UserDefinedPicker>().Where(Shown)
			.Select(p => p.Parent is Layout<View> layout && layout.Children.IndexOf(p) is var i && i > 0 && layout.Children[i - 1] is Label label ? label.Text : null).ToArray());

		[Fact]
		public void ARodViewedAndThenANewRodShowEachPickersNameBesideIt()
		{
			AddRod(map, 30.5005, "N1");
			var rod = SurveyorTests.Reopen<RodDetailPage>(map, 30.5005, "查看");
			Assert.DoesNotContain(Names(rod), string.IsNullOrEmpty);
			Tap(rod, "返回");
			WaitFor(Left<RodDetailPage>);

			rod = AddPoint<RodDetailPage>(map, 30.501, "rod");
			Assert.Contains("杆塔状态", Names(rod));
			Assert.DoesNotContain(Names(rod), string.IsNullOrEmpty);
			Pick(rod, "杆塔类型", "转角杆");
			Assert.Equal("转角杆", Showing(rod, "杆塔类型"));
		}
	}
}
