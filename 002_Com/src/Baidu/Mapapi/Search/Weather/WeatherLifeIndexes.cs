using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherLifeIndexes']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/weather/WeatherLifeIndexes", DoNotGenerateAcw=true)]
	public partial class WeatherLifeIndexes : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/weather/WeatherLifeIndexes", typeof (WeatherLifeIndexes));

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

		protected WeatherLifeIndexes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
