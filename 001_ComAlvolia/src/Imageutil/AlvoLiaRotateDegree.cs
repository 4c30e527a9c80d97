using System;
using Android.Runtime;

namespace Com.Alvolia.Imageutil {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.imageutil']/class[@name='AlvoLiaRotateDegree']"
	[global::Android.Runtime.Register ("com/alvolia/imageutil/AlvoLiaRotateDegree", DoNotGenerateAcw=true)]
	public sealed class AlvoLiaRotateDegree : global::Java.Lang.Enum {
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

		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/alvolia/imageutil/AlvoLiaRotateDegree", typeof (AlvoLiaRotateDegree));

		internal AlvoLiaRotateDegree (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
