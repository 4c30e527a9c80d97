using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.model']/class[@name='LatLng']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/model/LatLng", DoNotGenerateAcw=true)]
	public partial class LatLng : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/model/LatLng", typeof (LatLng));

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

		protected LatLng (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
