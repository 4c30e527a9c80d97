/*
 * Exposes two Java classes to managed code as peer wrappers that forward every member over JNI.
 * PoiIndoorInfo's properties read and write the Java object's instance fields directly.
 * PoiIndoorOption adds chainable methods that call Java methods and wrap the Java object each
 * returns. Every member resolves through its class's static _members table by a "name.signature"
 * key. Strings and objects are passed as JNI local references that are deleted in finally blocks,
 * and values read back are wrapped with TransferLocalRef so the managed side releases them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorInfo']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiIndoorInfo", DoNotGenerateAcw=true)]
	public class PoiIndoorInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every field and method lookup
		/// below goes through this table, so the name string must match the Java class exactly or
		/// lookups fail at runtime.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiIndoorInfo", typeof (PoiIndoorInfo));
		/// <summary>
		/// Raw JNI handle of the bound Java class, taken from the same table that ThresholdClass
		/// uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table makes base Java.Lang.Object member lookups target this Java
		/// class rather than java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this wrapper binds, for use by the base class when it
		/// dispatches members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance. transfer says whether this
		/// wrapper takes ownership of javaReference or leaves it to the caller.
		/// </summary>
		protected PoiIndoorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("address")]
		public unsafe string Address {
			get {
				// The key is the field name, a dot, and the JNI type descriptor.
				// "Ljava/lang/String;" marks a String field, so a descriptor that disagrees with
				// the Java field makes the lookup fail.
				const string __id = "address.Ljava/lang/String;";

				// GetObjectValue returns a new local reference to the field's value.
				// TransferLocalRef lets GetString release that reference after converting it to a
				// managed string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "address.Ljava/lang/String;";

				// NewString makes a Java string as a local reference. Once SetValue has stored it
				// in the field, the local reference is no longer needed, and the finally deletes
				// it even if the store throws.
				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("bid")]
		public unsafe string Bid {
			get {
				// Same read pattern as Address, applied to the "bid" String field.
				const string __id = "bid.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "bid.Ljava/lang/String;";

				// Same write-and-release pattern as the Address setter.
				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("cid")]
		public unsafe int Cid {
			get {
				// Descriptor "I" is a Java int. Primitives cross JNI by value, so neither accessor
				// has a reference to free.
				const string __id = "cid.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "cid.I";

				// The int is stored as given; no range check is done on this side.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("discount")]
		public unsafe int Discount {
			get {
				// Int field; same by-value access as Cid.
				const string __id = "discount.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "discount.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("floor")]
		public unsafe string Floor {
			get {
				// String field; same local-reference handling as Address.
				const string __id = "floor.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "floor.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("groupNum")]
		public unsafe int GroupNum {
			get {
				// Int field accessed by value.
				const string __id = "groupNum.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "groupNum.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("isGroup")]
		public unsafe bool IsGroup {
			get {
				// Descriptor "Z" is a Java boolean, mapped to a C# bool.
				const string __id = "isGroup.Z";

				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}

			set {
				const string __id = "isGroup.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("isTakeOut")]
		public unsafe bool IsTakeOut {
			get {
				// Boolean field, same access as IsGroup.
				const string __id = "isTakeOut.Z";

				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}

			set {
				const string __id = "isTakeOut.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("isWaited")]
		public unsafe bool IsWaited {
			get {
				// Boolean field, same access as IsGroup.
				const string __id = "isWaited.Z";

				var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
				return __rm;
			}

			set {
				const string __id = "isWaited.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("latLng")]
		public unsafe global::Com.Baidu.Mapapi.Model.LatLng LatLng {
			get {
				// Descriptor names the LatLng class, so the field holds a Java object rather than
				// a primitive or string.
				const string __id = "latLng.Lcom/baidu/mapapi/model/LatLng;";

				// The field's local reference is handed to GetObject with TransferLocalRef, which
				// yields a managed LatLng wrapper that owns the reference.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Model.LatLng> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "latLng.Lcom/baidu/mapapi/model/LatLng;";

				// Creates a new local reference to the Java object behind the managed LatLng. The
				// finally deletes it after the field stores its own copy, so the caller's wrapper
				// is left untouched.
				var __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("name")]
		public unsafe string Name {
			get {
				// String field; same pattern as Address.
				const string __id = "name.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "name.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("phone")]
		public unsafe string Phone {
			get {
				// String field; same pattern as Address.
				const string __id = "phone.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "phone.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("price")]
		public unsafe double Price {
			get {
				// Descriptor "D" is a Java double, read and written by value.
				const string __id = "price.D";

				var __rm = _members.InstanceFields.GetDoubleValue (__id, this);
				return __rm;
			}

			set {
				const string __id = "price.D";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("starLevel")]
		public unsafe int StarLevel {
			get {
				// Int field accessed by value.
				const string __id = "starLevel.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "starLevel.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("tag")]
		public unsafe string Tag {
			get {
				// String field; same pattern as Address.
				const string __id = "tag.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "tag.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register ("uid")]
		public unsafe string Uid {
			get {
				// String field; same pattern as Address.
				const string __id = "uid.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "uid.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PoiIndoorInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this wrapper, creating a second one would
			// leave one of them unbound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// "()V" selects the Java no-argument constructor. The runtime type of this is passed
			// so that a managed subclass gets a matching Java type instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new local reference and is bound to it before
			// FinishCreateInstance completes construction, so these three calls must stay in this
			// order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
namespace Com.Baidu.Mapapi.Search.Poi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']"
	[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiIndoorOption", DoNotGenerateAcw=true)]
	public class PoiIndoorOption : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java option class. Every field, method and callback below
		/// resolves through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiIndoorOption", typeof (PoiIndoorOption));
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java instance. transfer states who owns javaReference.
		/// </summary>
		protected PoiIndoorOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-managed calls of poiCurrentPage. It is cached so it is built at
		/// most once.
		/// </summary>
		static Delegate cb_poiCurrentPage_I;
#pragma warning disable 0169
		static Delegate GetPoiCurrentPage_IHandler ()
		{
			// Builds the delegate lazily on first request. JNINativeWrapper.CreateDelegate wraps
			// n_PoiCurrentPage_I so managed exceptions do not escape across the JNI boundary.
			if (cb_poiCurrentPage_I == null)
				cb_poiCurrentPage_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PoiCurrentPage_I);
			return cb_poiCurrentPage_I;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed peer of native__this without taking
		/// ownership, since the reference belongs to the caller, runs the virtual managed method,
		/// and returns its result as a new local reference for Java.
		/// </summary>
		static IntPtr n_PoiCurrentPage_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PoiCurrentPage (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for poiFloor; same lazy scheme as cb_poiCurrentPage_I.
		/// </summary>
		static Delegate cb_poiFloor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPoiFloor_Ljava_lang_String_Handler ()
		{
			if (cb_poiFloor_Ljava_lang_String_ == null)
				cb_poiFloor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PoiFloor_Ljava_lang_String_);
			return cb_poiFloor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for poiFloor. Both this and the string argument are read with
		/// DoNotTransfer because those references belong to the Java caller.
		/// </summary>
		static IntPtr n_PoiFloor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PoiFloor (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/method[@name='poiCurrentPage' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("poiCurrentPage", "(I)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;", "GetPoiCurrentPage_IHandler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption PoiCurrentPage (int p0)
		{
			// The key is the method name plus its JNI signature: takes an int and returns a
			// PoiIndoorOption, which makes calls chainable.
			const string __id = "poiCurrentPage.(I)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;";

			// The finally is empty because an int argument leaves nothing to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Invoked virtually on the Java side, so a Java subclass override of
				// poiCurrentPage runs instead of the base method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object, taking ownership of its local reference. This is
				// what allows chains such as new PoiIndoorOption().PoiIndoorWd(w).PoiPageSize(10).
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/method[@name='poiFloor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("poiFloor", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;", "GetPoiFloor_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption PoiFloor (string p0)
		{
			const string __id = "poiFloor.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;";

			// Converts the managed string to a Java local reference. The finally frees it after
			// the call, even if the call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned PoiIndoorOption is wrapped the same way as in PoiCurrentPage.
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for poiIndoorBid, built on first request.
		/// </summary>
		static Delegate cb_poiIndoorBid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPoiIndoorBid_Ljava_lang_String_Handler ()
		{
			if (cb_poiIndoorBid_Ljava_lang_String_ == null)
				cb_poiIndoorBid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PoiIndoorBid_Ljava_lang_String_);
			return cb_poiIndoorBid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for poiIndoorBid, which converts the Java string argument and forwards
		/// to the managed override.
		/// </summary>
		static IntPtr n_PoiIndoorBid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PoiIndoorBid (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/method[@name='poiIndoorBid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("poiIndoorBid", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;", "GetPoiIndoorBid_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption PoiIndoorBid (string p0)
		{
			const string __id = "poiIndoorBid.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;";

			// Local string reference for the argument, released in the finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for poiIndoorWd, built on first request.
		/// </summary>
		static Delegate cb_poiIndoorWd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPoiIndoorWd_Ljava_lang_String_Handler ()
		{
			if (cb_poiIndoorWd_Ljava_lang_String_ == null)
				cb_poiIndoorWd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_PoiIndoorWd_Ljava_lang_String_);
			return cb_poiIndoorWd_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point for poiIndoorWd, same shape as the poiFloor entry point.
		/// </summary>
		static IntPtr n_PoiIndoorWd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PoiIndoorWd (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/method[@name='poiIndoorWd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("poiIndoorWd", "(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;", "GetPoiIndoorWd_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption PoiIndoorWd (string p0)
		{
			const string __id = "poiIndoorWd.(Ljava/lang/String;)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;";

			// Local string reference for the argument, released in the finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for poiPageSize, built on first request.
		/// </summary>
		static Delegate cb_poiPageSize_I;
#pragma warning disable 0169
		static Delegate GetPoiPageSize_IHandler ()
		{
			if (cb_poiPageSize_I == null)
				cb_poiPageSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PoiPageSize_I);
			return cb_poiPageSize_I;
		}

		/// <summary>
		/// Java entry point for poiPageSize. The int arrives by value, so only the peer lookup is
		/// needed.
		/// </summary>
		static IntPtr n_PoiPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PoiPageSize (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/method[@name='poiPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("poiPageSize", "(I)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;", "GetPoiPageSize_IHandler")]
		public virtual unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption PoiPageSize (int p0)
		{
			// Signature takes an int and returns the option object, like poiCurrentPage.
			const string __id = "poiPageSize.(I)Lcom/baidu/mapapi/search/poi/PoiIndoorOption;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiIndoorOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the "bid" field directly. Setting it here skips the poiIndoorBid
		/// method, including any Java override of that method.
		/// </summary>
		[global::Android.Runtime.Register ("bid")]
		public unsafe string Bid {
			get {
				const string __id = "bid.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "bid.Ljava/lang/String;";

				// Same local-reference release pattern as the string setters above.
				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		/// <summary>
		/// Direct field access. Writing it here skips poiCurrentPage and any override of it.
		/// </summary>
		[global::Android.Runtime.Register ("currentPage")]
		public unsafe int CurrentPage {
			get {
				const string __id = "currentPage.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "currentPage.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct String field access that bypasses the poiFloor method.
		/// </summary>
		[global::Android.Runtime.Register ("floor")]
		public unsafe string Floor {
			get {
				const string __id = "floor.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "floor.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		/// <summary>
		/// Direct int field access that bypasses the poiPageSize method.
		/// </summary>
		[global::Android.Runtime.Register ("pageSize")]
		public unsafe int PageSize {
			get {
				const string __id = "pageSize.I";

				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			set {
				const string __id = "pageSize.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Direct String field access that bypasses the poiIndoorWd method.
		/// </summary>
		[global::Android.Runtime.Register ("wd")]
		public unsafe string Wd {
			get {
				const string __id = "wd.Ljava/lang/String;";

				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				const string __id = "wd.Ljava/lang/String;";

				var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiIndoorOption']/constructor[@name='PoiIndoorOption' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PoiIndoorOption () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so that no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type so a managed subclass gets its matching Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binding the handle must come before FinishCreateInstance, matching the order used in
			// the PoiIndoorInfo constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
