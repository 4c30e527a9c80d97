using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteLine']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/route/IndoorRouteLine", DoNotGenerateAcw=true)]
	public partial class IndoorRouteLine : global::Com.Baidu.Mapapi.Search.Core.RouteLine {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/IndoorRouteLine", typeof (IndoorRouteLine));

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

		protected IndoorRouteLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
