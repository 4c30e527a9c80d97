/*
 * Replaces the renderer of every Xamarin.Forms Label so that text turns black when the label is
 * enabled and light grey (192,192,192) when disabled. The color changes only on an IsEnabled
 * change, not when the label is first shown.
 */
using System.ComponentModel;
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Com.Caltadex.App.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

[assembly: ExportRenderer(typeof(Xamarin.Forms.Label), typeof(LabelExtendRenderer))]

namespace Com.Caltadex.App.Droid
{
	public class LabelExtendRenderer : LabelRenderer
	{
		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			var label = (Label)sender;

			//// 当IsEnabled属性改变时，将Label文字颜色改变
			if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
			{
				if (label.IsEnabled)
				{
					label.TextColor = Color.FromRgb(0, 0, 0);
				}
				else
				{
					label.TextColor = Color.FromRgb(192, 192, 192);
				}
			}

		}
	}
}
