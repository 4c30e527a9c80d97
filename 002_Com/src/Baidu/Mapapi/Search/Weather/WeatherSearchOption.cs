/*
 * Exposes a Java weather-search options object to managed code. The getters read its current
 * district, location, language, server type and data type from Java, and the setter-style methods
 * pass one value to Java and wrap whatever options object Java returns. Every call goes through
 * the shared static _members table, looking up a Java method by a "name.signature" key. Each
 * member also has a static callback and a lazily cached delegate, which the Register attributes
 * name so that Java can reach managed overrides of that member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Weather {
	/// <summary>
	/// The first Register argument binds this managed type to the Java class, and DoNotGenerateAcw
	/// keeps a Java wrapper class from being produced for this type itself.
	/// </summary>
	[Register ("com/baidu/mapapi/search/weather/WeatherSearchOption", DoNotGenerateAcw=true)]
	public class WeatherSearchOption : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI class reference that _members resolved for the Java class, so other
		/// wrappers can refer to it without a lookup of their own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			} 
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table, so reflection-free invocation and
		/// type checks use this class's Java lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper declares; a call on a subclass instance is compared against them to choose
		/// virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when it wraps an existing Java object; transfer decides whether this
		/// wrapper takes over the given JNI reference or leaves it to the caller.
		/// </summary>
		protected WeatherSearchOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/constructor[@name='WeatherSearchOption' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WeatherSearchOption ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, used as the key for the
			// constructor lookup.
			const string __id = "()V";

			// A handle can already be attached here, for example when Java itself created the
			// object and is activating its managed peer; creating a second Java instance would
			// orphan the first one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the runtime type rather than this class, so that a managed subclass gets
				// its own Java class constructed instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef makes the wrapper own the new local reference and turn it into
				// the handle it keeps, so no separate delete is needed.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must run after SetHandle, because it completes construction against the handle
				// that was just attached.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java calls for getDataType; it starts null and is filled on first
		/// request.
		/// </summary>
		static System.Delegate cb_getDataType;
#pragma warning disable 0169
		/// <summary>
		/// Named by the DataType Register attribute and looked up by that name, so renaming it
		/// breaks the link from Java to managed overrides.
		/// </summary>
		static System.Delegate GetGetDataTypeHandler ()
		{
			// Lazy creation means the delegate is built once and reused; CreateDelegate wraps
			// n_GetDataType so that managed exceptions are handled at the native boundary.
			if (cb_getDataType == null)
				cb_getDataType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataType);
			return cb_getDataType;
		}

		/// <summary>
		/// Entry point when Java calls getDataType on an object whose managed type overrides
		/// DataType.
		/// </summary>
		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the JNI caller, since JNI frees its own
			// argument references.
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, which may be overridden, and returns a new local
			// reference for Java; a null result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.DataType);
		}
#pragma warning restore 0169

		/// <summary>
		/// The current data-type setting, read from the Java object on every access with no caching
		/// on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherDataType DataType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='getDataType' and count(parameter)=0]"
			[Register ("getDataType", "()Lcom/baidu/mapapi/search/weather/WeatherDataType;", "GetGetDataTypeHandler")]
			get {
				// Key format is Java method name, a dot, then the JNI signature; it must match the
				// Java method exactly or the lookup fails.
				const string __id = "getDataType.()Lcom/baidu/mapapi/search/weather/WeatherDataType;";
				try {
					// Dispatches virtually so that Java overrides run, while a managed subclass
					// that overrides this property and calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses an existing wrapper for the returned Java object or creates
					// one, and takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDistrictID callback, created on first use by
		/// GetGetDistrictIDHandler.
		/// </summary>
		static System.Delegate cb_getDistrictID;
#pragma warning disable 0169
		static System.Delegate GetGetDistrictIDHandler ()
		{
			if (cb_getDistrictID == null)
				cb_getDistrictID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDistrictID);
			return cb_getDistrictID;
		}

		/// <summary>
		/// Java-to-managed callback for getDistrictID, taken when a managed subclass overrides
		/// DistrictID.
		/// </summary>
		static IntPtr n_GetDistrictID (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string whose local reference goes back
			// to Java as the result.
			return JNIEnv.NewString (__this.DistrictID);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the district identifier from the Java object on every access.
		/// </summary>
		public virtual unsafe string DistrictID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='getDistrictID' and count(parameter)=0]"
			[Register ("getDistrictID", "()Ljava/lang/String;", "GetGetDistrictIDHandler")]
			get {
				const string __id = "getDistrictID.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and releases the local
					// reference; a null Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLanguageType callback, built once on first request.
		/// </summary>
		static System.Delegate cb_getLanguageType;
#pragma warning disable 0169
		static System.Delegate GetGetLanguageTypeHandler ()
		{
			if (cb_getLanguageType == null)
				cb_getLanguageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguageType);
			return cb_getLanguageType;
		}

		/// <summary>
		/// Java-to-managed callback for getLanguageType; it mirrors n_GetDataType with the language
		/// value instead.
		/// </summary>
		static IntPtr n_GetLanguageType (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LanguageType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Current language setting of the Java object, wrapped as a managed LanguageType peer.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.LanguageType LanguageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='getLanguageType' and count(parameter)=0]"
			[Register ("getLanguageType", "()Lcom/baidu/mapapi/search/weather/LanguageType;", "GetGetLanguageTypeHandler")]
			get {
				const string __id = "getLanguageType.()Lcom/baidu/mapapi/search/weather/LanguageType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned local reference moves to the wrapper, so the
					// reference is not leaked after this getter returns.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.LanguageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLocation callback, created by GetGetLocationHandler.
		/// </summary>
		static System.Delegate cb_getLocation;
#pragma warning disable 0169
		static System.Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Java-to-managed callback for getLocation; the managed LatLng is handed back as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Coordinates stored on the Java object, read fresh from Java on each access.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Mapapi.Model.LatLng Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Lcom/baidu/mapapi/model/LatLng;", "GetGetLocationHandler")]
			get {
				const string __id = "getLocation.()Lcom/baidu/mapapi/model/LatLng;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A null Java result gives a null LatLng, so callers must handle an unset
					// location.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getServerType callback.
		/// </summary>
		static System.Delegate cb_getServerType;
#pragma warning disable 0169
		static System.Delegate GetGetServerTypeHandler ()
		{
			if (cb_getServerType == null)
				cb_getServerType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerType);
			return cb_getServerType;
		}

		/// <summary>
		/// Java-to-managed callback for getServerType, following the same pattern as the other
		/// getters.
		/// </summary>
		static IntPtr n_GetServerType (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ServerType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Server-type setting of the Java object, wrapped as a WeatherServerType peer.
		/// </summary>
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType ServerType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='getServerType' and count(parameter)=0]"
			[Register ("getServerType", "()Lcom/baidu/mapapi/search/weather/WeatherServerType;", "GetGetServerTypeHandler")]
			get {
				const string __id = "getServerType.()Lcom/baidu/mapapi/search/weather/WeatherServerType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the districtID(String) callback, used when Java calls the setter on
		/// an object whose managed type overrides InvokeDistrictID.
		/// </summary>
		static System.Delegate cb_districtID_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetInvokeDistrictID_Ljava_lang_String_Handler ()
		{
			if (cb_districtID_Ljava_lang_String_ == null)
				cb_districtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeDistrictID_Ljava_lang_String_);
			return cb_districtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's string argument, calls the possibly overridden managed setter, and
		/// returns the resulting options object to Java.
		/// </summary>
		static IntPtr n_InvokeDistrictID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer copies the string without freeing native_p0, because JNI owns its
			// argument references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Whatever InvokeDistrictID returns becomes the Java return value; a null result is
			// sent as a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeDistrictID (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='districtID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("districtID", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;", "GetInvokeDistrictID_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption InvokeDistrictID (string p0)
		{
			// Setter methods take one argument and return an options object, so the caller can
			// chain several settings together.
			const string __id = "districtID.(Ljava/lang/String;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;";
			// Creates a Java string from p0 as a local reference that exists only for the duration
			// of this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Stack-allocated argument block for the single JNI argument; it goes away when
				// the method returns, so it must not outlive the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block frees the temporary Java string even if the Java call throws,
				// so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the languageType(LanguageType) callback.
		/// </summary>
		static System.Delegate cb_languageType_Lcom_baidu_mapapi_search_weather_LanguageType_;
#pragma warning disable 0169
		static System.Delegate GetInvokeLanguageType_Lcom_baidu_mapapi_search_weather_LanguageType_Handler ()
		{
			if (cb_languageType_Lcom_baidu_mapapi_search_weather_LanguageType_ == null)
				cb_languageType_Lcom_baidu_mapapi_search_weather_LanguageType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeLanguageType_Lcom_baidu_mapapi_search_weather_LanguageType_);
			return cb_languageType_Lcom_baidu_mapapi_search_weather_LanguageType_;
		}

		/// <summary>
		/// Java-to-managed callback for languageType; it wraps the Java argument and forwards it to
		/// InvokeLanguageType.
		/// </summary>
		static IntPtr n_InvokeLanguageType_Lcom_baidu_mapapi_search_weather_LanguageType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates a managed wrapper for the Java argument without taking ownership
			// of its reference.
			Com.Baidu.Mapapi.Search.Weather.LanguageType p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.LanguageType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeLanguageType (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='languageType' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.weather.LanguageType']]"
		[Register ("languageType", "(Lcom/baidu/mapapi/search/weather/LanguageType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;", "GetInvokeLanguageType_Lcom_baidu_mapapi_search_weather_LanguageType_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption InvokeLanguageType (global::Com.Baidu.Mapapi.Search.Weather.LanguageType p0)
		{
			// Unlike the string setter, no temporary Java object is created here, so the finally
			// block has nothing to release.
			const string __id = "languageType.(Lcom/baidu/mapapi/search/weather/LanguageType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle, which Java sees as null; otherwise
				// the wrapper's existing handle is passed, with no new reference created.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the location(LatLng) callback.
		/// </summary>
		static System.Delegate cb_location_Lcom_baidu_mapapi_model_LatLng_;
#pragma warning disable 0169
		static System.Delegate GetInvokeLocation_Lcom_baidu_mapapi_model_LatLng_Handler ()
		{
			if (cb_location_Lcom_baidu_mapapi_model_LatLng_ == null)
				cb_location_Lcom_baidu_mapapi_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeLocation_Lcom_baidu_mapapi_model_LatLng_);
			return cb_location_Lcom_baidu_mapapi_model_LatLng_;
		}

		static IntPtr n_InvokeLocation_Lcom_baidu_mapapi_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's LatLng argument for the managed override; the JNI caller keeps
			// ownership of the reference.
			Com.Baidu.Mapapi.Model.LatLng p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeLocation (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='location' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.model.LatLng']]"
		[Register ("location", "(Lcom/baidu/mapapi/model/LatLng;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;", "GetInvokeLocation_Lcom_baidu_mapapi_model_LatLng_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption InvokeLocation (global::Com.Baidu.Mapapi.Model.LatLng p0)
		{
			// Sets the search location; the returned object is wrapped from the Java method's own
			// return value.
			const string __id = "location.(Lcom/baidu/mapapi/model/LatLng;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a zero handle, so passing null sends a Java null rather than
				// raising a managed exception here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the serverType(WeatherServerType) callback.
		/// </summary>
		static System.Delegate cb_serverType_Lcom_baidu_mapapi_search_weather_WeatherServerType_;
#pragma warning disable 0169
		static System.Delegate GetInvokeServerType_Lcom_baidu_mapapi_search_weather_WeatherServerType_Handler ()
		{
			if (cb_serverType_Lcom_baidu_mapapi_search_weather_WeatherServerType_ == null)
				cb_serverType_Lcom_baidu_mapapi_search_weather_WeatherServerType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InvokeServerType_Lcom_baidu_mapapi_search_weather_WeatherServerType_);
			return cb_serverType_Lcom_baidu_mapapi_search_weather_WeatherServerType_;
		}

		/// <summary>
		/// Java-to-managed callback for serverType; the override's result goes back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_InvokeServerType_Lcom_baidu_mapapi_search_weather_WeatherServerType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Baidu.Mapapi.Search.Weather.WeatherServerType p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherServerType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.InvokeServerType (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='serverType' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.weather.WeatherServerType']]"
		[Register ("serverType", "(Lcom/baidu/mapapi/search/weather/WeatherServerType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;", "GetInvokeServerType_Lcom_baidu_mapapi_search_weather_WeatherServerType_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption InvokeServerType (global::Com.Baidu.Mapapi.Search.Weather.WeatherServerType p0)
		{
			// Key for the Java setter that takes a WeatherServerType and returns an options
			// object.
			const string __id = "serverType.(Lcom/baidu/mapapi/search/weather/WeatherServerType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast reaches Handle through the Java.Lang.Object base, and a null p0 is
				// passed to Java as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the weatherDataType(WeatherDataType) callback; it pairs with the
		/// DataType getter above.
		/// </summary>
		static System.Delegate cb_weatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_;
#pragma warning disable 0169
		static System.Delegate GetWeatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_Handler ()
		{
			if (cb_weatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_ == null)
				cb_weatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WeatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_);
			return cb_weatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_;
		}

		/// <summary>
		/// Java-to-managed callback for weatherDataType; it forwards the wrapped argument to the
		/// managed WeatherDataType method.
		/// </summary>
		static IntPtr n_WeatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Baidu.Mapapi.Search.Weather.WeatherDataType p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Mapapi.Search.Weather.WeatherDataType> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WeatherDataType (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.weather']/class[@name='WeatherSearchOption']/method[@name='weatherDataType' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.weather.WeatherDataType']]"
		[Register ("weatherDataType", "(Lcom/baidu/mapapi/search/weather/WeatherDataType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;", "GetWeatherDataType_Lcom_baidu_mapapi_search_weather_WeatherDataType_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption WeatherDataType (global::Com.Baidu.Mapapi.Search.Weather.WeatherDataType p0)
		{
			// This managed method sets the value that the DataType property reads back; it is a
			// method because the property already uses the DataType name.
			const string __id = "weatherDataType.(Lcom/baidu/mapapi/search/weather/WeatherDataType;)Lcom/baidu/mapapi/search/weather/WeatherSearchOption;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing handle of the argument, or zero for null, as the single JNI
				// argument.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the options object Java returns; if Java returns the same instance,
				// GetObject can hand back the existing managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Weather.WeatherSearchOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Built once when the type is first used; every member above resolves its Java class and
		/// method IDs through this table, so the class path here must match the Register name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/weather/WeatherSearchOption", typeof (WeatherSearchOption));
	}
}
