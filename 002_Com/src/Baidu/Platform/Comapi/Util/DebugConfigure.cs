/*
 * Binds a Java class to managed code as a Java.Lang.Object peer. It exposes the Java field e as a
 * C# constant, and its parameterless constructor creates the Java instance through a static member
 * table keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Util {
    [global::Android.Runtime.RegisterAttribute ("com/baidu/platform/comapi/util/DebugConfigure", DoNotGenerateAcw=true)]
    public class DebugConfigure : global::Java.Lang.Object {

		[Register ("e")]
		public const bool E = false;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/util/DebugConfigure", typeof (DebugConfigure));

		internal static IntPtr class_ref {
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

		protected DebugConfigure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DebugConfigure () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound to this object, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
