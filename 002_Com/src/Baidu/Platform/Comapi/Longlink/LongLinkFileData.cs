using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Longlink {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.longlink']/class[@name='LongLinkFileData']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/longlink/LongLinkFileData", DoNotGenerateAcw=true)]
	public partial class LongLinkFileData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/longlink/LongLinkFileData", typeof (LongLinkFileData));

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

		protected LongLinkFileData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
