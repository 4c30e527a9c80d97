using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Recommendstop {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.recommendstop']/class[@name='RecommendStopResult']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/recommendstop/RecommendStopResult", DoNotGenerateAcw=true)]
	public partial class RecommendStopResult : global::Com.Baidu.Mapapi.Search.Core.SearchResult {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/recommendstop/RecommendStopResult", typeof (RecommendStopResult));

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

		protected RecommendStopResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
