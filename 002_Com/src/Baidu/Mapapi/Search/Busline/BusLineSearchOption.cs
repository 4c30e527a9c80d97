using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Busline {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.busline']/class[@name='BusLineSearchOption']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/busline/BusLineSearchOption", DoNotGenerateAcw=true)]
	public partial class BusLineSearchOption : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/busline/BusLineSearchOption", typeof (BusLineSearchOption));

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

		protected BusLineSearchOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
