// Stand-in for Java.Interop (stubs/Android, see the README): EventHelper, which C# events of bindings use
// to hang one Java listener (the implementor) on a Java object and share it between handlers.
using System;

namespace Java.Interop
{
	public static partial class EventHelper
	{
		/// <summary>Makes the implementor on first use and hands it to Java, then adds the handler to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
			{
				impl = creator();
				implementor = new WeakReference(impl, true);
				setListener(impl);
			}
			add(impl);
		}

		/// <summary>Removes the handler; once the implementor has none left, Java's listener is cleared.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			var impl = implementor?.Target as TImplementor;
			if (impl == null)
			{
				implementor = null;
				return;
			}
			remove(impl);
			if (empty(impl))
			{
				unsetListener(default(TInterface));
				implementor = null;
			}
		}
	}
}
