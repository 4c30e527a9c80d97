// Stand-in for Android's SDK (stubs/Android, see the README): the members of
// android.view.MotionEvent that a view reads: where a touch is and what it does.
namespace Android.Views
{
	public sealed partial class MotionEvent
	{
		float x, y;

		public MotionEventActions Action { get; private set; }
		public long DownTime { get; private set; }
		public long EventTime { get; private set; }

		public float GetX() => x;
		public float GetY() => y;

		public static MotionEvent Obtain(long downTime, long eventTime, [Android.Runtime.GeneratedEnum] MotionEventActions action, float x, float y, [Android.Runtime.GeneratedEnum] MetaKeyStates metaState)
			=> new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y };
	}
}
