using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni']/class[@name='JNIBaseApi']"
	[global::Android.Runtime.Register ("com/baidu/platform/comjni/JNIBaseApi", DoNotGenerateAcw=true)]
	public partial class JNIBaseApi : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/JNIBaseApi", typeof (JNIBaseApi));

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

		protected JNIBaseApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
