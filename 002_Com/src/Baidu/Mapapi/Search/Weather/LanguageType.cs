using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='LanguageType']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/weather/LanguageType", DoNotGenerateAcw=true)]
	public sealed partial class LanguageType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/weather/LanguageType", typeof (LanguageType));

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

		internal LanguageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
