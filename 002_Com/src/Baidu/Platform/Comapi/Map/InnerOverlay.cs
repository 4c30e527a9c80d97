using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='InnerOverlay']"
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/InnerOverlay", DoNotGenerateAcw=true)]
	public partial class InnerOverlay : global::Com.Baidu.Platform.Comapi.Map.Overlay {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/InnerOverlay", typeof (InnerOverlay));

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

		protected InnerOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
