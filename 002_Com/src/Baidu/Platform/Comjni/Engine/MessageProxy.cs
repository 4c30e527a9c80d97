/*
 * Wraps the Java class com/baidu/platform/comjni/engine/MessageProxy so managed code can call its
 * static methods through JNI. Each call looks its Java method up in the shared _members table by a
 * name-and-signature string and passes its arguments through unchanged. Instances only wrap a Java
 * object, either one made by the parameterless constructor or one handed over through the handle
 * constructor.
 */
#pragma warning disable 1591

using System;

namespace Com.Baidu.Platform.Comjni.Engine {
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type, so the
	/// Java class named here must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/platform/comjni/engine/MessageProxy", DoNotGenerateAcw=true)]
	public class MessageProxy : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java peer type. It is read from _members, which the static field
		/// initializer sets before any static member can run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java object that already exists; transfer decides
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected MessageProxy (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MessageProxy () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle has to run between the two calls so that FinishCreateInstance sees
				// this wrapper bound to the new Java object.
				SetHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			_members.StaticMethods.InvokeVoidMethod ("destroy.()V", null);
		}

		[global::Android.Runtime.Register ("dispatchMessage", "(IIIJ)V", "")]
		public static unsafe void DispatchMessage (int p0, int p1, int p2, long p3)
		{
			// Slots follow the Java signature (IIIJ): three ints, then a long. Any reordering
			// would no longer match the signature string.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			_members.StaticMethods.InvokeVoidMethod ("dispatchMessage.(IIIJ)V", __args);
		}

		[global::Android.Runtime.Register ("registerMessageHandler", "(ILandroid/os/Handler;)V", "")]
		public static unsafe void RegisterMessageHandler (int p0, global::Android.OS.Handler? p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// A null Handler goes over as a zero handle, which Java receives as null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("registerMessageHandler.(ILandroid/os/Handler;)V", __args);
		}

		[global::Android.Runtime.Register ("unRegisterMessageHandler", "(ILandroid/os/Handler;)V", "")]
		public static unsafe void UnRegisterMessageHandler (int p0, global::Android.OS.Handler? p1)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("unRegisterMessageHandler.(ILandroid/os/Handler;)V", __args);
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name; every member above resolves its
		/// method through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/baidu/platform/comjni/engine/MessageProxy", typeof (MessageProxy));
	}
}
