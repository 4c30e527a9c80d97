/*
 * Wraps the native view of one Forms renderer so it can sit in an Android view hierarchy.
 * Measuring passes the specs straight to that view and takes its size as its own. Layout ignores
 * the given bounds and lets the renderer update its own layout.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;
using Color = Xamarin.Forms.Color;

namespace Com.Caltadex.App.Droid
{
	class PageContainer : ViewGroup
	{
		public PageContainer(Context context, IVisualElementRenderer child, bool inFragment = false) : base(context)
		{
			AddView(child.ViewGroup);
			Child = child;
			IsInFragment = inFragment;
		}

		public IVisualElementRenderer Child { get; set; }

		public bool IsInFragment { get; set; }

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			Child.UpdateLayout();
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			Child.ViewGroup.Measure(widthMeasureSpec, heightMeasureSpec);
			SetMeasuredDimension(Child.ViewGroup.MeasuredWidth, Child.ViewGroup.MeasuredHeight);
		}
	}
}
