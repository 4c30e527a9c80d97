using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ExceptionWithContext']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ExceptionWithContext", DoNotGenerateAcw=true)]
	public class ExceptionWithContext : global::Java.Lang.RuntimeException {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/ExceptionWithContext", typeof (ExceptionWithContext));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected ExceptionWithContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
