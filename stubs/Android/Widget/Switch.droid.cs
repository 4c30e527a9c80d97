// Stand-in for Android's SDK (stubs/Android, see the README): android.widget.Switch.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget
{
	[Register("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch(Context context) : base(context) { }
		public Switch(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public string TextOn { get; set; } = "ON";
		public string TextOff { get; set; } = "OFF";
		public int SwitchMinWidth { get; set; }
		public int ThumbResource { get; private set; }
		public int TrackResource { get; private set; }

		public void SetThumbResource(int resId) => ThumbResource = resId;
		public void SetTrackResource(int resId) => TrackResource = resId;
	}
}
