using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='GenderInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/GenderInfo", DoNotGenerateAcw=true)]
	public sealed class GenderInfo : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/GenderInfo", typeof (GenderInfo));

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

		internal GenderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Gender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='GenderInfo']/method[@name='getGender' and count(parameter)=0]"
			[Register ("getGender", "()I", "")]
			get {
				const string __id = "getGender.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
