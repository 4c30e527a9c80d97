// Stand-in for Xamarin.Forms' Android platform (stubs/Android, see the README): the platform
// that shows an application's pages. On the main looper it follows the main page, its
// navigation, tabs, detail and modal pages, sends Appearing to the page that comes on the screen
// and Disappearing to the one that leaves it, and makes the renderer exported for each element
// of a shown page (nothing is drawn); a shown element is platform-enabled, so its alerts are sent.
// A page taken off the navigation (popped, removed) has its renderers disposed, so it gets new
// ones when it is pushed again.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public partial class Platform
	{
		static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();
		readonly Xamarin.Forms.Application application;
		readonly HashSet<Page> followed = new HashSet<Page>();
		List<Page> shown = new List<Page>();

		Platform(Context context, Xamarin.Forms.Application application)
		{
			Context = context;
			this.application = application;
		}

		/// <summary>The activity that loaded the application.</summary>
		internal static Context Context { get; private set; }

		internal static void Load(Context context, Xamarin.Forms.Application application)
		{
			var platform = new Platform(context, application);
			application.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(application.MainPage)) platform.Update(); };
			application.ModalPushed += (s, e) => platform.Update();
			application.ModalPopped += (s, e) => platform.Update();
			platform.Update();
		}

		public static IVisualElementRenderer GetRenderer(VisualElement bindable) => bindable != null && renderers.TryGetValue(bindable, out var r) ? r : null;

		public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
		{
			var type = Registrar.Registered.GetHandlerTypeForObject(element);
			if (type == null || !typeof(IVisualElementRenderer).IsAssignableFrom(type))
				return null;
			var ctor = type.GetConstructor(new[] { typeof(Context) });
			var renderer = (IVisualElementRenderer)(ctor != null ? ctor.Invoke(new object[] { context }) : Activator.CreateInstance(type, true));
			renderers.Add(element, renderer);
			renderer.SetElement(element);
			return renderer;
		}

		void Update()
		{
			if (!Looper.MainLooper.IsCurrentThread)
			{
				Looper.MainLooper.Post(Update);
				return;
			}
			var root = application.MainPage?.Navigation.ModalStack.LastOrDefault() ?? application.MainPage;
			var chain = new List<Page>();
			for (var page = root; page != null; page = Inner(page))
			{
				chain.Add(page);
				Follow(page);
			}
			foreach (var gone in shown.Except(chain).Reverse())
			{
				gone.SendDisappearing();
				if (gone.Parent == null)
					Unrender(gone);
			}
			var before = shown;
			shown = chain;
			foreach (var page in chain.Except(before))
			{
				Render(page);
				page.SendAppearing();
			}
		}

		static Page Inner(Page page)
		{
			switch (page)
			{
				case NavigationPage nav: return nav.CurrentPage;
				case FlyoutPage flyout: return flyout.Detail;
				case IPageContainer<Page> container: return container.CurrentPage;
				default: return null;
			}
		}

		void Follow(Page page)
		{
			if (!followed.Add(page))
				return;
			if (page is NavigationPage nav)
			{
				nav.Pushed += (s, e) => Update();
				nav.Popped += (s, e) => Update();
				nav.PoppedToRoot += (s, e) => Update();
				nav.ChildRemoved += (s, e) => { if (!shown.Contains(e.Element)) Unrender((VisualElement)e.Element); };
			}
			if (page is MultiPage<Page> multi)
				multi.CurrentPageChanged += (s, e) => Update();
			if (page is FlyoutPage)
				page.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(FlyoutPage.Detail)) Update(); };
			page.DescendantAdded += (s, e) => { if (shown.Contains(page) && e.Element is VisualElement v) Render(v); };
		}

		void Render(VisualElement element)
		{
			element.IsPlatformEnabled = true;
			if (GetRenderer(element) == null && !(element is Page))
				CreateRendererWithContext(element, Context);
			foreach (var child in ((IElementController)element).LogicalChildren.OfType<VisualElement>().Where(c => !(c is Page)).ToList())
				Render(child);
		}

		static void Unrender(VisualElement element)
		{
			foreach (var child in ((IElementController)element).LogicalChildren.OfType<VisualElement>().ToList())
				Unrender(child);
			if (renderers.TryGetValue(element, out var renderer))
			{
				renderers.Remove(element);
				renderer.Dispose();
			}
		}
	}
}
