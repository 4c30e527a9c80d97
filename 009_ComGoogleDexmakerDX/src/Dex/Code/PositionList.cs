using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='PositionList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/PositionList", DoNotGenerateAcw=true)]
	public sealed class PositionList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/PositionList", typeof (PositionList));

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

		internal PositionList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
