using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='IntList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/IntList", DoNotGenerateAcw=true)]
	public sealed class IntList : global::Com.Google.Dexmaker.DX.Util.MutabilityControl {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/IntList", typeof (IntList));

		internal static new IntPtr class_ref {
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

		internal IntList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
