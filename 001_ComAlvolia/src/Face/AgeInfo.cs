using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='AgeInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/AgeInfo", DoNotGenerateAcw=true)]
	public sealed class AgeInfo : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/AgeInfo", typeof (AgeInfo));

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

		internal AgeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe int Age {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='AgeInfo']/method[@name='getAge' and count(parameter)=0]"
			[Register ("getAge", "()I", "")]
			get {
				const string __id = "getAge.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
