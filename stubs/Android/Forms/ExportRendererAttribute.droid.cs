// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README):
// [assembly: ExportRenderer(typeof(element), typeof(renderer))], read by the platform stand-in
// when an application is loaded.
using System;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed partial class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
		public ExportRendererAttribute(Type handler, Type target, Type[] supportedVisuals) : base(handler, target, supportedVisuals) { }
	}
}
