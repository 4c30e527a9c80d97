// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the system
// resources (the device's text styles) that every Application reads.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	internal partial class ResourcesProvider : ISystemResourcesProvider
	{
		ResourceDictionary dictionary;

		public IResourceDictionary GetSystemResources()
		{
			if (dictionary == null)
			{
				dictionary = new ResourceDictionary();
				dictionary[Device.Styles.TitleStyleKey] = new Style(typeof(Label));
				dictionary[Device.Styles.SubtitleStyleKey] = new Style(typeof(Label));
				dictionary[Device.Styles.BodyStyleKey] = new Style(typeof(Label));
				dictionary[Device.Styles.CaptionStyleKey] = new Style(typeof(Label));
				dictionary[Device.Styles.ListItemTextStyleKey] = new Style(typeof(Label));
				dictionary[Device.Styles.ListItemDetailTextStyleKey] = new Style(typeof(Label));
			}
			return dictionary;
		}
	}
}
