using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace Caltadex.Tests.Survey
{
	public class MapTests
	{
		static List<Pin> Pins(params (double lat, double lng)[] coordinates) =>
			coordinates.Select((c, i) => new Pin { Coordinate = new Coordinate(c.lat, c.lng), Info = new PointInfo { Id = "p" + i } }).ToList();

		[Fact]
		public void LinearCorrectionPutsTheSelectedPinsOnOneLineAndKeepsWhereTheyWere()
		{
			var map = new Map();
			var service = new BnsCommandService();
			var command = new ApplyCommand { type = CorrectType.Linear, selected = Pins((39.90, 116.30), (39.9012, 116.31), (39.90, 116.32)), routeSearch = map.RouteSearchService };
			IList<Coordinate> result = null;
			CorrectType kind = CorrectType.Road;

			service.RecordingCommand(command);
			command.ApplyExcute((r, t, fit) => { result = r; kind = t; });

			Assert.Equal(CorrectType.Linear, kind);
			Assert.Equal(3, result.Count);
			double cross = (result[1].Longitude - result[0].Longitude) * (result[2].Latitude - result[0].Latitude)
				- (result[1].Latitude - result[0].Latitude) * (result[2].Longitude - result[0].Longitude);
			Assert.True(System.Math.Abs(cross) < 1e-12);
			Assert.Equal(new[] { "p0", "p1", "p2" }, command.backups.Select(b => b.PointId));
			Assert.Equal(39.9012, command.backups[1].OriginalCoordinate.Latitude);
			Assert.Equal(1, service.GetUndoLength());

			// One pin is no track: nothing is recorded and no correction is asked for.
			var single = new ApplyCommand { type = CorrectType.Linear, selected = Pins((39.90, 116.30)), routeSearch = map.RouteSearchService };
			single.ApplyExcute((r, t, fit) => Assert.Fail("no correction for one pin"));
			Assert.Empty(single.backups);
		}
	}
}
