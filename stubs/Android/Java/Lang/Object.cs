// Stand-in for Android's runtime (stubs/Android, see the README): java.lang.Object, the base of
// every bound Java class. A peer is kept in JniStandIn's table under its handle.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
		IntPtr handle;

		public Object()
		{
			SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef);
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle(handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference(handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Peers.Register(value, this);
		}

		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T)GetObject(handle, transfer, typeof(T));

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T>(handle, transfer);

		public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type) => Peers.Get(handle, type);

		public virtual bool Equals(Object obj) => ReferenceEquals(this, obj);

		public void Dispose()
		{
			Dispose(true);
			handle = IntPtr.Zero;
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	/// <summary>Finds or makes the managed peer of a handle.</summary>
	static class Peers
	{
		internal static void Register(IntPtr handle, object peer)
		{
			var old = JniStandIn.Get(handle);
			if (handle != IntPtr.Zero && (old == null || old is JNIEnv.JavaClass))
				JniStandIn.Set(handle, peer);
		}

		internal static IJavaObject Get(IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (JniStandIn.Get(handle) is IJavaObject peer && (type == null || type.IsInstanceOfType(peer)))
				return peer;
			type = type ?? typeof(Object);
			if (type.IsInterface || type.IsAbstract)
				type = type.Assembly.GetType(type.FullName + "Invoker") ?? type.Assembly.GetType(type.FullName.Substring(0, type.FullName.LastIndexOf('.') + 1) + type.Name.TrimStart('I') + "Invoker") ?? type;
			return (IJavaObject)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}
	}

	[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
		IntPtr handle;

		public Throwable() { SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef); }
		public Throwable(string message) : base(message) { SetHandle(JniStandIn.NewHandle(this), JniHandleOwnership.TransferLocalRef); }
		public Throwable(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference(handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Peers.Register(value, this);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }
	}

	[Register("java/lang/Exception", DoNotGenerateAcw = true)]
	public partial class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}

	[Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public partial class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
	}
}
