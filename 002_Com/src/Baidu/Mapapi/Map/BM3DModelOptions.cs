using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModelOptions']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/map/BM3DModelOptions", DoNotGenerateAcw=true)]
	public partial class BM3DModelOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/map/BM3DModelOptions", typeof (BM3DModelOptions));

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

		protected BM3DModelOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.map']/class[@name='BM3DModelOptions.BM3DModelType']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/map/BM3DModelOptions$BM3DModelType", DoNotGenerateAcw=true)]
		public sealed partial class BM3DModelType : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/map/BM3DModelOptions$BM3DModelType", typeof (BM3DModelType));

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

			internal BM3DModelType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
