// Stand-in for Android's SDK (stubs/Android, see the README): android.view.View. Nothing is put
// on a screen: a view keeps its id, size, visibility and listeners; Post runs work on the main
// looper; Layout gives it a size (and OnSizeChanged); Draw runs OnDraw on a canvas.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		ViewTreeObserver observer;
		IOnClickListener clickListener;

		public View(Context context) { Context = context; }
		public View(Context context, IAttributeSet attrs) : this(context) { }
		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context Context { get; }
		public virtual int Id { get; set; }
		public ViewGroup Parent { get; internal set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public float X { get; set; }
		public Drawable Background { get; private set; }
		public ViewTreeObserver ViewTreeObserver => observer ?? (observer = new ViewTreeObserver());

		public event EventHandler Click;

		[Register("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
		public partial interface IOnClickListener : IJavaObject
		{
			void OnClick(View v);
		}

		public void SetOnClickListener(IOnClickListener l) => clickListener = l;

		public virtual bool PerformClick()
		{
			Click?.Invoke(this, EventArgs.Empty);
			clickListener?.OnClick(this);
			return Click != null || clickListener != null;
		}

		public View FindViewById(int id) => id == 0 ? null : FindViewTraversal(id);
		public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
		internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

		public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

		public bool Post(Action action)
		{
			Looper.MainLooper.Post(action);
			return true;
		}

		public bool PostDelayed(Action action, long delayMillis) => new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);

		public void Invalidate() { }
		public virtual void SetLayerType([GeneratedEnum] LayerType layerType, Paint paint) { }
		public void SetWillNotDraw(bool willNotDraw) { }
		public void SetBackground(Drawable background) => Background = background;
		public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
		public void SetX(float x) => X = x;
		public virtual void SetPaddingRelative(int start, int top, int end, int bottom) { }
		public virtual void ScrollTo(int x, int y) { }
		public void GetDrawingRect(Rect outRect) => outRect.Set(0, 0, Width, Height);

		public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));

		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		public void Layout(int l, int t, int r, int b)
		{
			int oldw = Width, oldh = Height;
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			if (Width != oldw || Height != oldh)
				OnSizeChanged(Width, Height, oldw, oldh);
			OnLayout(changed, l, t, r, b);
		}

		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
		protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
		public virtual void Draw(Canvas canvas) => OnDraw(canvas);
		protected virtual void OnDraw(Canvas canvas) { }
		public virtual bool OnTouchEvent(MotionEvent e) => false;
		public virtual bool DispatchTouchEvent(MotionEvent e) => OnTouchEvent(e);
		public virtual void OnWindowFocusChanged(bool hasWindowFocus) { }
		public virtual View FocusSearch([GeneratedEnum] FocusSearchDirection direction) => Parent?.FocusSearch(this, direction);

		[Register("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public partial class MeasureSpec : Java.Lang.Object
		{
			public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
			public static int MakeMeasureSpec(int size, [GeneratedEnum] MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;
		}
	}
}
