using System;
using System.IO;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>zhouqi's zones in stake hand-over: a pin's panel by his right in the module that opened the zone, and a rod's voice note.</summary>
	public partial class ControlTests
	{
		[Fact]
		public void InAZoneOfHisViewOnlyModuleARodsPinOffersOnlyItsView()
		{
			var map = OpenStakeMap("竣工验收");
			AccountTests.WaitFor(() => map.MapView.Pins.Any(p => p.Info?.Id == "CZ1702-R1"));
			var form = Reopen(map, "CZ1702-R1", "查看").Item2;
			Assert.Equal(("ZQ-04", false), (form.Rod.RodCode, OnMain(() => map.FindByName<View>("EditRelayout").IsVisible)));
		}

		/// <summary>The rod page's shown voice button whose text ends so (the note's: its length, "2s").</summary>
		static MR.Gestures.Button Voice(Element rod, string text) =>
			OnMain(() => ZoneTests.All(rod).OfType<MR.Gestures.Button>().Single(b => b.Text?.EndsWith(text) == true && ZoneTests.Shown(b)));

		[Fact]
		public void ARodsVoiceNoteIsRecordedPlayedSavedOpenedAgainAndDeleted()
		{
			// The Android head's recorder and player (its assembly registers them).
			DependencyService.Register<IMediaHandleProxy, MediaHandleForAndroid>();
			var map = OpenStakeMap();
			var id = AddRod(map, 30.5005, "ZQ-04", null).currentPoint.Id;
			var (rod, form) = Reopen(map, id);
			var record = Voice(rod, "按住说话");
			OnMain(() => { record.OnLongPressing(); return 0; });
			Thread.Sleep(2200);
			OnMain(() => { record.OnLongPressed(); return 0; });
			// Held over two seconds, released: the note, its length on it, plays on a tap and stops on the next.
			var note = Voice(rod, "s");
			var length = note.Text;
			OnMain(() => { note.OnTapped(); return 0; });
			Assert.Equal("播放中...", OnMain(() => form.voiceRecordUtils.voiceRecordEntity.PlayerText));
			OnMain(() => { note.OnTapped(); return 0; });
			Save(map, rod);

			// Opened again: the saved note (a file of the recorder's frames) with its length; a long press deletes it, and it is gone once saved.
			(rod, form) = Reopen(map, id);
			var file = Assert.Single(form.Rod.Attachments["1"]);
			note = Voice(rod, "s");
			Assert.Equal((true, length), (new FileInfo(file).Length > 0, note.Text));
			OnMain(() => { note.OnLongPressing(); return 0; });
			AccountTests.WaitFor(() => form.voiceRecordUtils.voiceRecordEntity.AudioBtnIsVisible);
			Save(map, rod);
			Assert.Empty(Reopen(map, id).Item2.Rod.Attachments["1"]);
		}

		[Fact]
		public void ARodsVoiceNoteHeldPastItsCapStopsRecordingAtTheCap()
		{
			DependencyService.Register<IMediaHandleProxy, MediaHandleForAndroid>();
			var map = OpenStakeMap();
			var (rod, form) = Reopen(map, AddRod(map, 30.5005, "ZQ-04", null).currentPoint.Id);
			var record = Voice(rod, "按住说话");
			OnMain(() => { record.OnLongPressing(); return 0; });
			// Held until the note shows the 45 s cap, released 3 s later: the file holds no more than the cap's last tick.
			Thread.Sleep(44000);
			AccountTests.WaitFor(() => form.voiceRecordUtils.voiceRecordEntity.AudioRecordLength == "45s");
			Thread.Sleep(3000);
			OnMain(() => { record.OnLongPressed(); return 0; });
			Assert.InRange(new FileInfo(form.voiceRecordUtils.MediaFileName).Length / 11 * 1024 / 44100.0, 45, 46.5);
		}
	}
}
