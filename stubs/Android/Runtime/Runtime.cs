// Stand-in for Android's runtime (stubs/Android, see the README): the attributes, enums and
// helpers of Android.Runtime that bindings use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }
		public RegisterAttribute(string name, string signature, string connector) : this(name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>The peer members of a bound Java class.</summary>
	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java calls managed callbacks directly here, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static class Extensions
	{
		public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
			=> instance as TResult ?? (TResult)(object)Java.Lang.Object.GetObject(instance?.Handle ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer, typeof(TResult));
	}

	/// <summary>java.util.List: the Java side holds the list's items.</summary>
	public class JavaList : List<object>
	{
		public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JniStandIn.Get(handle) as IList;
		public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : items is JavaList ? JniStandIn.NewHandle(items) : JniStandIn.NewHandle(new JavaList(items));
		public JavaList() { }
		public JavaList(IEnumerable items) { foreach (var i in items) Add(i); }
	}

	public class JavaList<T> : List<T>
	{
		public JavaList() { }
		public JavaList(IEnumerable<T> items) : base(items) { }

		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			var items = JniStandIn.Get(handle) as IList;
			return items == null ? null : items as IList<T> ?? items.Cast<object>().Select(Item<T>).ToList();
		}

		/// <summary>The list stays the same object on both sides, so what Java adds is seen by the caller.</summary>
		public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JniStandIn.NewHandle(items);

		internal static TItem Item<TItem>(object o) => o is IntPtr h && typeof(IJavaObject).IsAssignableFrom(typeof(TItem)) ? (TItem)(object)Java.Lang.Object.GetObject(h, JniHandleOwnership.DoNotTransfer, typeof(TItem)) : (TItem)o;
	}

	public class JavaCollection<T> : List<T>
	{
		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JavaList<T>.FromJniHandle(handle, transfer);
		public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JniStandIn.NewHandle(items);
	}

	public class JavaSet<T> : HashSet<T>
	{
		public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JniStandIn.Get(handle) is IEnumerable e ? e.Cast<object>().Select(JavaList<T>.Item<T>).ToList() : null;
		public static IntPtr ToLocalJniHandle(ICollection<T> items) => items == null ? IntPtr.Zero : JniStandIn.NewHandle(items);
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => JniStandIn.Get(handle) as IDictionary<K, V>;
		public static IntPtr ToLocalJniHandle(IDictionary<K, V> items) => items == null ? IntPtr.Zero : JniStandIn.NewHandle(items);
	}
}
