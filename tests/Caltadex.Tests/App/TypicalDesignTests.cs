using System;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.App
{
	/// <summary>The typical-design tab on the library the app ships, after a login against the backend stand-in.</summary>
	[Collection("App start")]
	public class TypicalDesignTests : IDisposable
	{
		readonly StartTests device = new StartTests();
		readonly WebApplication server;
		readonly int port = FreePort();

		public TypicalDesignTests()
		{
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Starts the app and logs zhangsan in.</summary>
		internal static HomeTablePage LogIn()
		{
			var login = StartAndEnter();
			OnMain(() =>
			{
				login.FindByName<Entry>("userName").Text = "zhangsan";
				login.FindByName<Entry>("userCode").Text = "Caltadex#2025";
				((IButtonController)login.FindByName<Button>("loginButton")).SendClicked();
				return 0;
			});
			return WaitForPage<HomeTablePage>();
		}

		[Fact]
		public void TheOverheadDesignsOfTheShippedLibraryAreListedAndAPoleHeightNarrowsThem()
		{
			LogIn();
			var tab = BeanFactory.Instance().GetBean<SeeTypicalDesignPage>(typeof(SeeTypicalDesignPage));
			OnMain(() => { ((SeeTypicalDesignViewModel)tab.Content.BindingContext).OverheadTypicalDesignCommand.Execute(null); return 0; });
			var page = WaitForPage<OverheadTypicalDesignPage>();
			Func<string[]> listed = () => OnMain(() => page._viewModel.pickListModels.Select(m => m.value).ToArray());
			Assert.Equal(5, listed().Length);

			OnMain(() => page.FindByName<UserDefinedPicker>("RodHeightPK").SelectedItem = page._viewModel.RodHeightPicker.Single(h => h.Value == "15").Key);
			Assert.Equal(new[] { "10kV终端杆（Φ190×15m水泥杆）", "10kV转角钢管杆（15m）" }, listed());
		}

		[Fact]
		public void EachDesignPagesTemplateLabelOpensOnePickListAfterReturningFromIt()
		{
			LogIn();
			var tab = (SeeTypicalDesignViewModel)BeanFactory.Instance().GetBean<SeeTypicalDesignPage>(typeof(SeeTypicalDesignPage)).Content.BindingContext;
			PickTwice<OverheadTypicalDesignPage>(tab.OverheadTypicalDesignCommand, "JKSelectdLabel");
			PickTwice<CableTypicalDesignPage>(tab.CableTypicalDesignCommand, "DLSelectdLabel");
			PickTwice<DistributionTypicalDesignPage>(tab.DistributionTypicalDesignCommand, "PDSelectdLabel");
		}

		/// <summary>Opens the design page, taps its template label and goes back from the pick list, twice: one pick list is pushed each time.</summary>
		static void PickTwice<T>(SafeCommand open, string label) where T : BaseContentPage
		{
			OnMain(() => { open.Execute(null); return 0; });
			var page = WaitForPage<T>();
			var template = OnMain(() => page.FindByName<View>(label));
			for (int i = 0; i < 2; i++)
			{
				OnMain(() => { template.GestureRecognizers.OfType<TapGestureRecognizer>().ToList().ForEach(r => r.SendTapped(template)); return 0; });
				var pickList = WaitForPage<PickListPage>();
				Assert.Single(OnMain(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.OfType<PickListPage>().ToList()));
				OnMain(() => { ((PickListViewModel)pickList.Content.BindingContext).FinishCommand.Execute(null); return 0; });
				WaitForPage<T>();
			}
			OnMain(() => page.Pop(false));
			WaitForPage<HomeTablePage>();
		}
	}
}
