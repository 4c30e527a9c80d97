/*
 * Declares a Xamarin.Forms view that fills its parent and carries its scanning flag, a second flag
 * and an action code as bindable properties, plus a callback that receives a string result.
 */
using Xamarin.Forms;

namespace Face.Forms
{
	public class LivenessView : View
	{
		public delegate void OnResult(string result);

		/// <summary>
		/// This is a plain delegate field, not an event, and it stays null until something assigns
		/// it.
		/// </summary>
		public OnResult ResultListener;

		public static readonly BindableProperty IsScanningProperty
			= BindableProperty.Create<LivenessView, bool>(x => x.IsScanning, false);
		public static readonly BindableProperty IsBiopsiesProperty
			= BindableProperty.Create<LivenessView, bool>(x => x.IsBiopsies, false);
		/// <summary>
		/// Defaults to -1, the same value as Constants.Type.INVALID, so no mode is chosen until one
		/// is set.
		/// </summary>
		public static readonly BindableProperty ActionTypeProperty
			= BindableProperty.Create<LivenessView, int>(x => x.ActionType, -1);

		public LivenessView()
		{
			VerticalOptions = LayoutOptions.FillAndExpand;
			HorizontalOptions = LayoutOptions.FillAndExpand;
		}

		public bool IsScanning
		{
			get { return (bool)GetValue(IsScanningProperty); }
			set { SetValue(IsScanningProperty, value); }
		}

		public bool IsBiopsies
		{
			get { return (bool)GetValue(IsBiopsiesProperty); }
			set { SetValue(IsBiopsiesProperty, value); }
		}

		public int ActionType
		{
			get { return (int)GetValue(ActionTypeProperty); }
			set { SetValue(ActionTypeProperty, value); }
		}
	}
}
