using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Type {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/class[@name='Type']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/type/Type", DoNotGenerateAcw=true)]
	public sealed class Type : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/type/Type", typeof (Type));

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

		internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
