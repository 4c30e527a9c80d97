/*
 * Exposes a Java enum to C# as a sealed managed peer class. Each static member reaches Java
 * through the shared _members descriptor: the properties read the enum's static fields, and
 * ValueOf and Values call the Java static methods. Each returned JNI local reference is wrapped by
 * GetObject or GetArray, which take ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather
{
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/weather/WeatherServerType", DoNotGenerateAcw=true)]
	public sealed class WeatherServerType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("LANGUAGE_SERVER_TYPE_ABROAD")]
		public static global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType LanguageServerTypeAbroad {
			get {
				// The lookup key is the field name and its JNI type signature joined by a dot.
				// TransferLocalRef hands the local reference to the wrapper, so callers have
				// nothing to delete.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType> (_members.StaticFields.GetObjectValue ("LANGUAGE_SERVER_TYPE_ABROAD.Lcom/baidu/mapapi/search/weather/WeatherServerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//  Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherServerType']/field[@name='WEATHER_SERVER_TYPE_DEFAULT']"
		[global::Android.Runtime.Register ("WEATHER_SERVER_TYPE_DEFAULT")]
		public static global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType WeatherServerTypeDefault {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType> (_members.StaticFields.GetObjectValue ("WEATHER_SERVER_TYPE_DEFAULT.Lcom/baidu/mapapi/search/weather/WeatherServerType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Resolves to the Java class handle held by _members; ThresholdClass and ThresholdType
		/// below report the same class and managed type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Used when wrapping an existing Java object; transfer tells the base class how to treat
		/// ownership of javaReference.
		/// </summary>
		internal WeatherServerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		//  Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherServerType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/weather/WeatherServerType;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType ValueOf (string p0)
		{
			// The managed string is copied into a Java local reference, which the finally block
			// deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/baidu/mapapi/search/weather/WeatherServerType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		//  Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherServerType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/baidu/mapapi/search/weather/WeatherServerType;", "")]
		public static unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType[] Values ()
		{
			// Null is passed because values takes no arguments. GetArray turns the returned Java
			// array into a WeatherServerType[] of managed peers and takes over its local
			// reference.
			return (WeatherServerType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/baidu/mapapi/search/weather/WeatherServerType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (WeatherServerType));
		}
		/// <summary>
		/// Binds the Java class name to this managed type; every member above makes its JNI lookups
		/// through this single instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/weather/WeatherServerType", typeof (WeatherServerType));
	}
}
