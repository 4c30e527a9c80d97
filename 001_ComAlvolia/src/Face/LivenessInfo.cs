using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.alvolia.face']/class[@name='LivenessInfo']"
	[global::Android.Runtime.Register ("com/alvolia/face/LivenessInfo", DoNotGenerateAcw=true)]
	public sealed class LivenessInfo : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alvolia/face/LivenessInfo", typeof (LivenessInfo));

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

		internal LivenessInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.alvolia.face']/class[@name='LivenessInfo']/field[@name='ALIVE']"
		[Register ("ALIVE")]
		public const int Alive = (int) 1;

		public unsafe int Liveness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.alvolia.face']/class[@name='LivenessInfo']/method[@name='getLiveness' and count(parameter)=0]"
			[Register ("getLiveness", "()I", "")]
			get {
				const string __id = "getLiveness.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}
	}
}
