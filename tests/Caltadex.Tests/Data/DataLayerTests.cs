using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Xamarin.Forms;
using Xunit;

namespace Caltadex.Tests.Data
{
	public class DataLayerTests
	{
		static readonly string Root = Path.Combine(Path.GetTempPath(), "caltadex-data-" + Path.GetRandomFileName());

		public DataLayerTests()
		{
			Android.App.Application.DataFolder = Root;
			var system = new Android.App.Application();
			Forms.Init(system, null);
			AppNatureForAndroid.SetObjectContext();
			DependencyService.Register<IAppNature, AppNatureForAndroid>();
			DependencyService.Register<IDeviceEnvironment, DeviceEnvironmentForAndroid>();
		}

		static void Login(string userId)
		{
			UserBLL.GetInstance().CloseConnection(false);
			UserBLL.GetInstance().InitLoginUser(userId);
		}

		[Fact]
		public void LoginOpensTheUsersOwnDatabases()
		{
			Login("user1");
			ZoneInfoDao.Instance().InsertAll(new List<ZoneInfo> { new ZoneInfo { Id = "z1", ProjectId = "p1" } });
			Login("user2");

			Assert.Empty(ZoneInfoDao.Instance().GetAll());
			Assert.All(new[] { "user1", "user2" }, user => Assert.Single(Directory.GetFiles(Path.Combine(Root), "surveydb.db3", SearchOption.AllDirectories), f => Path.GetFileName(Path.GetDirectoryName(f)) == user));
			Login("user1");
			Assert.Equal("p1", ZoneInfoDao.Instance(Com.Caltadex.App.Constant.DbEnum.Search).Get("z1").ProjectId);
		}

		[Fact]
		public void DaoStoresReadsUpdatesAndDeletesByColumn()
		{
			Login("user3");
			var dao = CellModelInfoForZoneDao.Instance();
			dao.InsertAll(new List<CellModelInfoForZone>
			{
				new CellModelInfoForZone { MainId = "z1", Key = "NAME", FormValue = "line 1" },
				new CellModelInfoForZone { MainId = "z1", Key = "LOCK_FLAG", FormValue = "0" },
				new CellModelInfoForZone { MainId = "z2", Key = "NAME", FormValue = "line 2" },
			});

			Assert.Equal(3, dao.GetByColumnValue("MainId", new List<string> { "z1", "z2" }).Count);
			dao.UpdateAllByColumnValue("FormValue", "1", "MainId", new List<string> { "z1" }, "Key='LOCK_FLAG'");
			Assert.Equal(new[] { "1", "line 1" }, dao.GetByColumnValue("MainId", "z1").Select(x => x.FormValue).OrderBy(x => x));

			dao.DeleteByColumnValues("MainId", new List<string> { "z1" });
			Assert.Equal("line 2", dao.GetAll().Single().FormValue);
		}

		[Fact]
		public void SurveyRowsAreFoundThroughTheirZone()
		{
			Login("user4");
			SurveyInfoDao.Instance().InsertAll(new List<SurveyInfo> { new SurveyInfo { Id = "s1", ZoneId = "z1" } });
			CellModelInfoForZoneDao.Instance().InsertAll(new List<CellModelInfoForZone>
			{
				new CellModelInfoForZone { MainId = "z1", Key = "NAME", FormValue = "line 1" },
				new CellModelInfoForZone { MainId = "s1", Key = "STATE", FormValue = "5" },
			});

			Assert.Equal("5", CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId("z1").Single().FormValue);
			Assert.Equal("s1", CellModelForSurveyDao.Instance().GetAllSurveyInfoListByIds(new List<string> { "z1" }).Single().MainId);
		}

		[Fact]
		public void ZoneRowsConvertToAZoneDetail()
		{
			ZoneInfoDetail detail = new List<CellModelInfoForZone>
			{
				new CellModelInfoForZone { MainId = "z1", Key = "ID", FormValue = "z1" },
				new CellModelInfoForZone { MainId = "z1", Key = "NAME", FormValue = "line 1" },
				new CellModelInfoForZone { MainId = "z1", Key = "LOCK_FLAG", FormValue = "1" },
			};

			Assert.Equal(("z1", "z1", "line 1", "1"), (detail.MainId, detail.ProjectId, detail.ProjectName, detail.LockFlag));
		}
	}
}
