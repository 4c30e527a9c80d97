using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map {

	public partial class MapController {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController.MapControlMode']"
		[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/MapController$MapControlMode", DoNotGenerateAcw=true)]
		public sealed partial class MapControlMode : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/MapController$MapControlMode", typeof (MapControlMode));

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

			internal MapControlMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
