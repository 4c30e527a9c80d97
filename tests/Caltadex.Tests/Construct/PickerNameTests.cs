using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using ZoneDetailsPage = Com.Caltadex.ConstructApp.FormViews.ZoneDetailsPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>zhouqi's construction forms name each picker by the Label beside it, opened for editing or read-only (the Android renderer takes a picker's title for its prompt).</summary>
	public partial class ControlTests
	{
		/// <summary>The map's 完成, the zone's 返回 and back from the list to the home tab; then his view-only zone's map in 竣工验收.</summary>
		internal static BaiduMapPage OpenAcceptanceMap(BaiduMapPage map)
		{
			Tap(map, "完成");
			Tap(WaitForPage<ZoneDetailsPage>(), "返回");
			WaitForPage<ProjectListConstructCheckPage>();
			OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).SendBackButtonPressed());
			WaitForPage<HomeTablePage>();
			return OpenStakeMap("竣工验收", true);
		}

		[Fact]
		public void AnEditedRodAndThenAViewOnlyOneShowEachPickersNameBesideItAndTheEditedOffersItsChoicesUnderIt()
		{
			var map = OpenStakeMap();
			var rod = Reopen(map, AddRod(map, 30.5005, "ZQ-01", null).currentPoint.Id).Item1;
			var edited = ZoneTests.PickerNames(rod);
			Assert.All(edited, name => Assert.NotEmpty(OnMain(() => ZoneTests.Picker(rod, name).Items)));

			Tap(rod, "返回");
			map = OpenAcceptanceMap(WaitForPage<BaiduMapPage>());
			AccountTests.WaitFor(() => map.MapView.Pins.Any(p => p.Info?.Id == "CZ1702-R1"));
			var viewed = ZoneTests.PickerNames(Reopen(map, "CZ1702-R1", "查看").Item1);
			Assert.All(edited.Concat(viewed), name => Assert.False(string.IsNullOrEmpty(name)));
		}
	}
}
