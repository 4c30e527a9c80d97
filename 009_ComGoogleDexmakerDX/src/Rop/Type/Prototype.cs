using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='Prototype']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/type/Prototype", DoNotGenerateAcw=true)]
	public sealed class Prototype : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/type/Prototype", typeof (Prototype));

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

		internal Prototype (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
