using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Xamarin.Forms;
using Xunit;

namespace Caltadex.Tests.Survey
{
	/// <summary>A survey point's form as its detail page saves and reads it, on the survey database.</summary>
	public class PointTests
	{
		public PointTests()
		{
			Android.App.Application.DataFolder = Path.Combine(Path.GetTempPath(), "caltadex-points-" + Path.GetRandomFileName());
			Forms.Init(new Android.App.Application(), null);
			AppNatureForAndroid.SetObjectContext();
			DependencyService.Register<IAppNature, AppNatureForAndroid>();
			DependencyService.Register<IDeviceEnvironment, DeviceEnvironmentForAndroid>();
			UserBLL.GetInstance().CloseConnection(false);
			UserBLL.GetInstance().InitLoginUser("surveyor");
		}

		static PointInfo SaveRod(string id, string parent, string rodCode, List<LoopDetail> loops = null)
		{
			var point = new PointInfo { Id = id, SurveyId = "s1", Type = "rod", Parent = parent, Code = int.Parse(id.Substring(1)), RecordState = 1, Latitude = 39.9, Longitude = 116.3 };
			var rod = new RodDetail { PointInfoId = id, Parent = parent, RodCode = rodCode, RodCodeLabel = "杆号", RodType = "2", RodTypeLabel = "杆塔类型", Remarks = "new pole" };
			RodBLL.GetInstance().SavePointAndSegment(rod, point, loops ?? new List<LoopDetail>());
			return point;
		}

		[Fact]
		public void SavedRodIsReadBackWithItsLoopFromItsParent()
		{
			SaveRod("p1", "0", "Z-1");
			var point = SaveRod("p2", "p1", "Z-2", new List<LoopDetail> { new LoopDetail { SegmentId = "seg1", Sort = "0", LineVoltage = "1", LineVoltageLabel = "电压等级" } });

			var rod = RodBLL.GetInstance().GetRodDetailByMainId(point);
			Assert.Equal(("Z-2", "杆号", "2", "杆塔类型", "p1", "new pole"), (rod.RodCode, rod.RodCodeLabel, rod.RodType, rod.RodTypeLabel, rod.Parent, rod.Remarks));
			Assert.Equal("p2", rod.PointInfoId);
			Assert.Contains(CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", "p2"), c => c.Key == "ROD_CODE" && c.FormValue == "Z-2");

			var loop = Assert.Single(LoopBLL.GetInstance().GetLoopListInfoByPoint("p2", "rod", false));
			Assert.Equal(("seg1", "1", "p1", "Z-1", "p2", "Z-1-Z-2"), (loop.SegmentId, loop.LineVoltage, loop.StartId, loop.StartCode, loop.EndId, loop.LineName));

			// Saved again without a parent, the pole keeps no line ending at it.
			SaveRod("p2", "0", "Z-2");
			Assert.Empty(LoopBLL.GetInstance().GetLoopListInfoByPoint("p2", "rod", false));
		}

		[Fact]
		public void PoleCodeIsTakenOnlyByAnotherLivePointOfTheSurvey()
		{
			SaveRod("p1", "0", "Z-1");
			SaveRod("p2", "p1", "Z-2", new List<LoopDetail> { new LoopDetail { SegmentId = "seg1", Sort = "0" } });

			Assert.True(RodBLL.GetInstance().IsExsitForPointCode("s1", "Z-1", "p2", 0));
			Assert.False(RodBLL.GetInstance().IsExsitForPointCode("s1", "Z-1", "p1", 0));
			Assert.False(RodBLL.GetInstance().IsExsitForPointCode("s2", "Z-1", "p2", 0));
			Assert.Equal("Z-3", RodBLL.GetInstance().GenUsefulPileCode("s1", "Z-1", 0));

			PointBLL.GetInstance().UpdateRecordStateByPointIds(new List<string> { "p1" }, RecordStateEnum.Delete);
			Assert.False(RodBLL.GetInstance().IsExsitForPointCode("s1", "Z-1", "p2", 0));
		}
	}
}
