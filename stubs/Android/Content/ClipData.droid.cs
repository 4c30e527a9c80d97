// Stand-in for Android's SDK (stubs/Android, see the README): android.content.ClipData with one
// plain-text item.
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/ClipData", DoNotGenerateAcw = true)]
	public partial class ClipData : Java.Lang.Object
	{
		readonly Item item;

		ClipData(Item item) { this.item = item; }

		public static ClipData NewPlainText(string label, string text) => new ClipData(new Item(text));

		public int ItemCount => 1;
		public Item GetItemAt(int index) => item;

		[Register("android/content/ClipData$Item", DoNotGenerateAcw = true)]
		public partial class Item : Java.Lang.Object
		{
			public Item(string text) { Text = text; }
			public string Text { get; }
		}
	}
}
