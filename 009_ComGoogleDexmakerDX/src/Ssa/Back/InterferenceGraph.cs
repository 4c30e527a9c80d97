using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa.Back {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.ssa.back']/class[@name='InterferenceGraph']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/back/InterferenceGraph", DoNotGenerateAcw=true)]
	public class InterferenceGraph : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/back/InterferenceGraph", typeof (InterferenceGraph));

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

		protected InterferenceGraph (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
