using System;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using CableDetailPage = Com.Caltadex.ConstructApp.FormViews.CableDetailPage;
using CrossarmDetailPage = Com.Caltadex.ConstructApp.FormViews.CrossarmDetailPage;
using ElectricDetailPage = Com.Caltadex.ConstructApp.FormViews.ElectricDetailPage;
using TransformerDetailPage = Com.Caltadex.ConstructApp.FormViews.TransformerDetailPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>zhouqi's construction forms on his stake zone's map, under his rod ZQ-01: 确定 with a required field empty names that field.</summary>
	[Collection("App start")]
	public class EmptyFieldTests : IDisposable
	{
		readonly ControlTests control = new ControlTests();

		public void Dispose() => control.Dispose();

		/// <summary>The field of that placeholder emptied, 确定 answers the message; 返回 to the map.</summary>
		static void Answers(BaiduMapPage map, Page page, string field, string message)
		{
			ZoneTests.Type(page, field, "");
			Thread.Sleep(500);
			ZoneTests.Answers(page, "确定", message);
			ControlTests.Tap(page, "返回");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
		}

		[Fact]
		public void EachFormNamesItsEmptyRequiredField()
		{
			var map = FormChoiceTests.Map();
			Answers(map, FormChoiceTests.Add<ElectricDetailPage>(map, 30.5008, "电气设备", "ZQ-01"), "设备编号", "设备编号不能为空");
			Answers(map, FormChoiceTests.Add<CableDetailPage>(map, 30.5008, "电缆井", "ZQ-01"), "电缆井编号", "电缆井编号不能为空");
			Answers(map, FormChoiceTests.Add<CrossarmDetailPage>(map, 30.5008, "进户线横担", "ZQ-01"), "横担编号", "横担编号不能为空");

			// 变压器 on the map, its 主杆 ZQ-01, 确定: its form, 容量(kVA) emptied.
			MaterialPageTests.AddTransformer(map);
			Answers(map, FormChoiceTests.Built(WaitForPage<TransformerDetailPage>()), "容量(kVA)", "容量(kVA)不能为空");
		}
	}
}
