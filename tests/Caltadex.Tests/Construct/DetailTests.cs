using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Caltadex.Tests.Account;
using SchemeInfoBll = Com.Caltadex.App.BLL.SchemeInfoBll;
using SchemeService = Com.Caltadex.App.BLL.SchemeService;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.BLL;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction point detail pages' loops, and their material pages' schemes, on the started app with the backend stand-in.</summary>
	[Collection("App start")]
	public class DetailTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public DetailTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		static UserDefinedPicker Picker(LinkageLayoutForConstruct layout, int row, int column) =>
			((LinkageRelativeLayout)((LinkageStackLayoutForConstruct)layout.Children[row]).Children[column]).stackItemLayout.picker;

		[Fact]
		public void APointsLoopRowsFollowItsLoopNumberAndGiveTheLoopsItSaves()
		{
			var voltages = new List<PullDownListEntity> { new PullDownListEntity { Key = "1", Value = "10kV" }, new PullDownListEntity { Key = "2", Value = "0.4kV" } };
			var types = new List<PullDownListEntity> { new PullDownListEntity { Key = "A", Value = "架空", ParentValue = "1" }, new PullDownListEntity { Key = "B", Value = "电缆", ParentValue = "2" } };
			var layout = OnMain(() =>
			{
				// As the rod page lays out its loops: the line type follows the voltage.
				var l = new LinkageLayoutForConstruct { ItemsSource = new List<LinkageModelForConstruct> { new LinkageModelForConstruct(new LineModelForConstruct("电压等级", "LINE_VOLTAGE"), voltages, false, true), new LinkageModelForConstruct(new LineModelForConstruct("线路类型", "LINE_TYPE"), types, true, true) } };
				l.ItemsList = new List<LoopDetailForConstruct> { new LoopDetailForConstruct { LineVoltage = "2", LineType = "B" } };
				l.AddChildLayout(3);
				Picker(l, 1, 0).SelectedItem = "2";
				l.RemoveChildLayout(2);
				return l;
			});
			Assert.Equal(new[] { "B" }, OnMain(() => Picker(layout, 1, 1).ItemsSource.Select(t => t.Key).ToArray()));
			var loops = LoopBLL.GetInstance().GetCellModelSegmentList(layout, "P1");
			Assert.Equal(new[] { ("0", "2", "B"), ("1", "2", "B") }, loops.Select(l => (l.Sort, l.LineVoltage, l.LineType)));
			Assert.Equal(2, layout.ItemsList.Count);
			Assert.Empty(LoopBLL.GetInstance().GetCellModelSegmentList(layout, "0"));
		}

		[Fact]
		public void ASchemeDeletedOnAMaterialPageIsTakenOffTheServerAndNoLongerPending()
		{
			// As the material page deletes a custom scheme: here first, then on the server.
			SchemeInfoBll.GetInstance().DeleteSchemeInfo("SC1");
			Assert.True(SchemeService.GetInstance().DeleteSchemeInfo(new List<string> { "SC1" }).Wait(TimeSpan.FromSeconds(20)));
			Assert.Empty(SchemeInfoBll.GetInstance().GetDeleteSchemeIds());

			JToken left = null;
			HandleHttp.GetInstance().BaseHandle(new { Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"), Version = "" }, HttpConstantForConstruct.GETSCHEME, (ex, data) => { left = data ?? new JValue(ex.Message); return Task.CompletedTask; });
			AccountTests.WaitFor(() => left != null);
			Assert.Empty(left["list"]);
		}
	}
}
