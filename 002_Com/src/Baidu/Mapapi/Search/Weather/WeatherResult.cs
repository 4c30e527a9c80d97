/*
 * Exposes a Java weather search result object to managed code, with properties for location,
 * real-time weather, forecasts, hourly forecasts, life indexes and alerts, plus the Parcelable
 * creator. Every call goes through the shared static _members table, which resolves a Java method
 * by a "name.signature" key and invokes it on the Java object behind this wrapper. Each property
 * has two paths. Managed code reaches Java through the getter or setter. Java reaches managed code
 * through an n_ callback, whose delegate is built lazily by the handler the Register attribute
 * names. Lists cross the boundary as java.util.List handles wrapped by JavaList, and single
 * objects as peers obtained with GetObject.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/weather/WeatherResult", DoNotGenerateAcw=true)]
	public class WeatherResult : global::Com.Baidu.Mapapi.Search.Core.SearchResult, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java class's static CREATOR field on every access, with no caching, and wraps
		/// it. TransferLocalRef hands the local reference from the field read to the wrapper, so
		/// the caller has nothing to release.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One lookup table shared by all instances and static members. It binds the Java class
		/// name to this managed type, and every accessor below passes its method key to it, so the
		/// class name string must match the Java class exactly for any lookup to resolve.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/weather/WeatherResult", typeof (WeatherResult));

		/// <summary>
		/// Hides the base class's class_ref with this class's own Java class handle. It is taken
		/// from the same _members table, so the two always name one class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-class table makes the base object machinery resolve members against
		/// this class instead of SearchResult.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this class's Java class and managed
		/// type, so it can tell this exact class apart from managed types derived from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. The transfer value tells the base how to treat the
		/// passed reference: take it over, duplicate it, or leave it alone. This is the constructor
		/// shape the runtime uses when it turns a Java object into a managed peer.
		/// </summary>
		protected WeatherResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WeatherResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero handle here means a Java object is
			// already attached to this instance. Creating another one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split in two. StartCreateInstance allocates the Java object, using
			// GetType so the actual instance type is passed rather than WeatherResult. SetHandle
			// then binds it to this wrapper. Only after that does FinishCreateInstance run the
			// "()V" constructor, so the binding exists before the Java constructor executes.
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets SetHandle take over the local reference from
			// StartCreateInstance, so this constructor must not use or delete it afterwards.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe WeatherResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot, matching the single Parcel in the "(Landroid/os/Parcel;)V"
			// signature. stackalloc keeps the slot on the stack only for the duration of this
			// constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Parcel is passed as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same start, bind, finish order as the parameterless constructor, with the same
			// argument array passed to both phases.
			var o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter callback, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getForecastHours;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on the ForecastHours getter. The null
		/// check makes later requests return the same delegate instead of building a new one.
		/// </summary>
		static Delegate GetGetForecastHoursHandler ()
		{
			if (cb_getForecastHours == null)
				cb_getForecastHours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForecastHours);
			return cb_getForecastHours;
		}

		/// <summary>
		/// Runs when Java calls getForecastHours. It finds the managed peer of the Java object and
		/// reads the managed ForecastHours property, which may be overridden in a subclass. It then
		/// converts the result to a local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetForecastHours (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the receiver belongs to the JNI caller and
			// must stay valid after the callback returns.
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a java.util.List handle, which Java
			// receives as the method's return value.
			return Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours>.ToLocalJniHandle (__this.ForecastHours);
		}
#pragma warning restore 0169

		static Delegate cb_setForecastHours_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the getter handler, here for the connector named on the
		/// ForecastHours setter.
		/// </summary>
		static Delegate GetSetForecastHours_Ljava_util_List_Handler ()
		{
			if (cb_setForecastHours_Ljava_util_List_ == null)
				cb_setForecastHours_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetForecastHours_Ljava_util_List_);
			return cb_setForecastHours_Ljava_util_List_;
		}

		/// <summary>
		/// Runs when Java calls setForecastHours. The receiver and the list argument are both
		/// borrowed references owned by the caller, hence DoNotTransfer for each. The wrapped list
		/// is then assigned through the managed property.
		/// </summary>
		static void n_SetForecastHours_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ForecastHours = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getForecastHours' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours> ForecastHours {
			// Ties this getter to the Java method name and JNI signature, and names the handler
			// above that supplies the callback delegate.
			[Register ("getForecastHours", "()Ljava/util/List;", "GetGetForecastHoursHandler")]
			get {
				const string __id = "getForecastHours.()Ljava/util/List;";
				
					// Invokes the Java getter on this wrapper's Java instance. The key combines
					// method name and signature, so overloads with the same name stay distinct.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the JavaList wrapper,
					// which then owns its lifetime.
					return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setForecastHours", "(Ljava/util/List;)V", "GetSetForecastHours_Ljava_util_List_Handler")]
			set {
				const string __id = "setForecastHours.(Ljava/util/List;)V";
				// Produces a local Java list reference for the argument before the call. It must
				// be released once the call ends.
				IntPtr native_value = Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecastForHours>.ToLocalJniHandle (value);
				// The finally block deletes that local reference even when the Java setter throws,
				// so repeated sets do not fill the JNI local reference table.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getForecasts;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for getForecasts, in the same way as the
		/// hourly handler.
		/// </summary>
		static Delegate GetGetForecastsHandler ()
		{
			if (cb_getForecasts == null)
				cb_getForecasts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetForecasts);
			return cb_getForecasts;
		}

		/// <summary>
		/// Same shape as the ForecastHours callback, for the WeatherSearchForecasts list. A managed
		/// override of Forecasts is what Java reaches through here.
		/// </summary>
		static IntPtr n_GetForecasts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts>.ToLocalJniHandle (__this.Forecasts);
		}
#pragma warning restore 0169

		static Delegate cb_setForecasts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetForecasts_Ljava_util_List_Handler ()
		{
			if (cb_setForecasts_Ljava_util_List_ == null)
				cb_setForecasts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetForecasts_Ljava_util_List_);
			return cb_setForecasts_Ljava_util_List_;
		}

		/// <summary>
		/// FromJniHandle wraps the caller's list reference without taking ownership, since the
		/// reference still belongs to the Java side after the call returns.
		/// </summary>
		static void n_SetForecasts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Forecasts = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getForecasts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts> Forecasts {
			[Register ("getForecasts", "()Ljava/util/List;", "GetGetForecastsHandler")]
			get {
				const string __id = "getForecasts.()Ljava/util/List;";
				
					// The key string is exactly the method name, a dot, and the JNI signature in
					// the Register attribute above. Both must change together.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setForecasts", "(Ljava/util/List;)V", "GetSetForecasts_Ljava_util_List_Handler")]
			set {
				const string __id = "setForecasts.(Ljava/util/List;)V";
				// The same conversion as the other list setters, released in the finally block
				// below.
				IntPtr native_value = Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchForecasts>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes only the reference created for this call. The Java object itself
					// stays reachable from the Java side if the setter kept it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLifeIndexes;
#pragma warning disable 0169
		static Delegate GetGetLifeIndexesHandler ()
		{
			// Built once on first request for the getLifeIndexes connector.
			if (cb_getLifeIndexes == null)
				cb_getLifeIndexes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLifeIndexes);
			return cb_getLifeIndexes;
		}

		/// <summary>
		/// Java-to-managed entry for getLifeIndexes. It reads the managed LifeIndexes property and
		/// returns it as a java.util.List local reference.
		/// </summary>
		static IntPtr n_GetLifeIndexes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes>.ToLocalJniHandle (__this.LifeIndexes);
		}
#pragma warning restore 0169

		static Delegate cb_setLifeIndexes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetLifeIndexes_Ljava_util_List_Handler ()
		{
			if (cb_setLifeIndexes_Ljava_util_List_ == null)
				cb_setLifeIndexes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLifeIndexes_Ljava_util_List_);
			return cb_setLifeIndexes_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed list argument and stores it through the managed LifeIndexes setter,
		/// so any override of that setter runs.
		/// </summary>
		static void n_SetLifeIndexes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LifeIndexes = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getLifeIndexes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes> LifeIndexes {
			[Register ("getLifeIndexes", "()Ljava/util/List;", "GetGetLifeIndexesHandler")]
			get {
				const string __id = "getLifeIndexes.()Ljava/util/List;";
				
					// Calls the Java getLifeIndexes with no arguments, hence the null argument
					// pointer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLifeIndexes", "(Ljava/util/List;)V", "GetSetLifeIndexes_Ljava_util_List_Handler")]
			set {
				const string __id = "setLifeIndexes.(Ljava/util/List;)V";
				// Converted to a local reference for the duration of the Java call only.
				IntPtr native_value = Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherLifeIndexes>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getLocation;
#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// For a single object rather than a list, JNIEnv.ToLocalJniHandle gives Java a new
			// local reference to the location peer's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		static Delegate cb_setLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_;
#pragma warning disable 0169
		static Delegate GetSetLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_Handler ()
		{
			if (cb_setLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_ == null)
				cb_setLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_);
			return cb_setLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_;
		}

		static void n_SetLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject with DoNotTransfer returns the managed peer of the borrowed
			// WeatherSearchLocation argument without taking its reference.
			global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchLocation p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Location = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getLocation' and count(parameter)=0]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchLocation Location {
			[Register ("getLocation", "()Lcom/baidu/mapapi/search/weather/WeatherSearchLocation;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/baidu/mapapi/search/weather/WeatherSearchLocation;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the peer that
					// GetObject returns for that handle.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchLocation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLocation", "(Lcom/baidu/mapapi/search/weather/WeatherSearchLocation;)V", "GetSetLocation_Lcom_baidu_mapapi_search_weather_WeatherSearchLocation_Handler")]
			set {
				const string __id = "setLocation.(Lcom/baidu/mapapi/search/weather/WeatherSearchLocation;)V";
				// Unlike the list setters, no temporary reference is created here. The existing
				// wrapper's handle is passed directly, so there is nothing to delete afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getRealTimeWeather;
#pragma warning disable 0169
		static Delegate GetGetRealTimeWeatherHandler ()
		{
			if (cb_getRealTimeWeather == null)
				cb_getRealTimeWeather = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRealTimeWeather);
			return cb_getRealTimeWeather;
		}

		/// <summary>
		/// Java-to-managed entry for getRealTimeWeather. It returns the managed property's object
		/// to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetRealTimeWeather (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RealTimeWeather);
		}
#pragma warning restore 0169

		static Delegate cb_setRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_;
#pragma warning disable 0169
		static Delegate GetSetRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_Handler ()
		{
			if (cb_setRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_ == null)
				cb_setRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_);
			return cb_setRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_;
		}

		/// <summary>
		/// Both the receiver and the WeatherSearchRealTime argument are borrowed from the caller,
		/// so each is looked up with DoNotTransfer before the managed setter runs.
		/// </summary>
		static void n_SetRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchRealTime p0 = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchRealTime> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RealTimeWeather = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getRealTimeWeather' and count(parameter)=0]"
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchRealTime RealTimeWeather {
			[Register ("getRealTimeWeather", "()Lcom/baidu/mapapi/search/weather/WeatherSearchRealTime;", "GetGetRealTimeWeatherHandler")]
			get {
				const string __id = "getRealTimeWeather.()Lcom/baidu/mapapi/search/weather/WeatherSearchRealTime;";
				
					// The returned WeatherSearchRealTime reference is handed to GetObject, which
					// then owns it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchRealTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setRealTimeWeather", "(Lcom/baidu/mapapi/search/weather/WeatherSearchRealTime;)V", "GetSetRealTimeWeather_Lcom_baidu_mapapi_search_weather_WeatherSearchRealTime_Handler")]
			set {
				const string __id = "setRealTimeWeather.(Lcom/baidu/mapapi/search/weather/WeatherSearchRealTime;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the peer's existing handle, or IntPtr.Zero for null, in the single slot
				// the signature declares.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getWeatherAlerts;
#pragma warning disable 0169
		static Delegate GetGetWeatherAlertsHandler ()
		{
			if (cb_getWeatherAlerts == null)
				cb_getWeatherAlerts = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWeatherAlerts);
			return cb_getWeatherAlerts;
		}

		/// <summary>
		/// Java-to-managed entry for getWeatherAlerts. It converts the managed alerts list into a
		/// java.util.List handle for the return value.
		/// </summary>
		static IntPtr n_GetWeatherAlerts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts>.ToLocalJniHandle (__this.WeatherAlerts);
		}
#pragma warning restore 0169

		static Delegate cb_setWeatherAlerts_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetWeatherAlerts_Ljava_util_List_Handler ()
		{
			if (cb_setWeatherAlerts_Ljava_util_List_ == null)
				cb_setWeatherAlerts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeatherAlerts_Ljava_util_List_);
			return cb_setWeatherAlerts_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the borrowed alerts list and assigns it through the managed WeatherAlerts
		/// property.
		/// </summary>
		static void n_SetWeatherAlerts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Weather.WeatherResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts> p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WeatherAlerts = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherResult']/method[@name='getWeatherAlerts' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts> WeatherAlerts {
			[Register ("getWeatherAlerts", "()Ljava/util/List;", "GetGetWeatherAlertsHandler")]
			get {
				const string __id = "getWeatherAlerts.()Ljava/util/List;";
				
					// One Java call per read. Nothing is cached in this wrapper, so each read asks
					// the Java object again.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWeatherAlerts", "(Ljava/util/List;)V", "GetSetWeatherAlerts_Ljava_util_List_Handler")]
			set {
				const string __id = "setWeatherAlerts.(Ljava/util/List;)V";
				// Same conversion as the other list setters. The finally block below releases the
				// reference whether or not the Java call succeeds.
				IntPtr native_value = Android.Runtime.JavaList<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchAlerts>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releasing here keeps each set from leaving a local reference behind in the
					// current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
