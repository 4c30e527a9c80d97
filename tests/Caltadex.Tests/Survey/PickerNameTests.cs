using System.Linq;
using Com.Caltadex.App.FormViews;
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
		[Fact]
		public void ARodViewedAndThenANewRodShowEachPickersNameBesideIt()
		{
			AddRod(map, 30.5005, "N1");
			var rod = SurveyorTests.Reopen<RodDetailPage>(map, 30.5005, "查看");
			Assert.DoesNotContain(PickerNames(rod), string.IsNullOrEmpty);
			Tap(rod, "返回");
			WaitFor(Left<RodDetailPage>);

			rod = AddPoint<RodDetailPage>(map, 30.501, "rod");
			Assert.Contains("杆塔状态", PickerNames(rod));
			Assert.DoesNotContain(PickerNames(rod), string.IsNullOrEmpty);
			Pick(rod, "杆塔类型", "转角杆");
			Assert.Equal("转角杆", Showing(rod, "杆塔类型"));
		}
	}
}
