using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='ActiveFileInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/ActiveFileInfo", DoNotGenerateAcw=true)]
	public sealed class ActiveFileInfo : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/ActiveFileInfo", typeof (ActiveFileInfo));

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

		internal ActiveFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.alvolia.face']/class[@name='ActiveFileInfo']/constructor[@name='ActiveFileInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActiveFileInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
