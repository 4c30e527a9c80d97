/*
 * Wraps a Java builder class so managed code can call its methods and managed subclasses can
 * override them. Each Java method has a public virtual method that passes its arguments over JNI
 * through the static member table and wraps the returned builder as a managed peer, so calls can
 * be chained. For overriding, each method also has a cached delegate, created on first use, and a
 * static n_ callback. When Java invokes the method on an instance whose managed type overrides it,
 * the callback finds the managed peer, converts the arguments, calls the override and hands back a
 * new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Util {
    /// <summary>
    /// The Register attribute ties this type to the existing Java class; DoNotGenerateAcw means no
    /// Java wrapper class is produced for this type itself.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/baidu/platform/comapi/util/JsonBuilder", DoNotGenerateAcw=true)]
    public class JsonBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the getJson callback, built on first request by GetGetJsonHandler;
		/// each cb_ field below plays the same role for its own Java method and is read only inside
		/// its handler getter.
		/// </summary>
		static Delegate cb_getJson;
		#pragma warning disable 0169
		static Delegate cb_arrayValue;
		static Delegate cb_endArrayValue;
		static Delegate cb_endObject;
		static Delegate cb_key_Ljava_lang_String_;
		static Delegate cb_object;
		static Delegate cb_objectValue_Ljava_lang_String_;
		static Delegate cb_putObjectValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_putStringValue_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_reset;
		static Delegate cb_value_Z;
		static Delegate cb_value_D;
		static Delegate cb_value_I;
		static Delegate cb_value_Ljava_lang_Object_;
		static Delegate cb_value_Ljava_lang_String_;
		static Delegate cb_value_J;
		static Delegate cb_valueDirect_Ljava_lang_String_;
		#pragma warning restore 0169

		/// <summary>
		/// Every call below finds its Java method through a "name.signature" string looked up in
		/// this table, such as
		/// "key.(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", so a string that
		/// does not match the Java declaration fails at run time, not at compile time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/util/JsonBuilder", typeof (JsonBuilder));

		/// <summary>
		/// Handle of the Java class, read from the same member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's own Java class; ThresholdType below reports its own managed type,
		/// not that of a subclass instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected JsonBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe JsonBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java class rather
			// than as the base Java class; the handle is bound before FinishCreateInstance runs
			// the "()V" constructor, so the Java object is already tied to this peer during that
			// call.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer take over the local reference returned by the start
			// step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The third argument of the Json getter's Register attribute names this method, which is
		/// how the runtime finds the callback when a managed subclass overrides Json; the delegate
		/// is built once and then reused.
		/// </summary>
		static Delegate GetGetJsonHandler ()
		{
			if (cb_getJson == null)
				cb_getJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJson);
			return cb_getJson;
		}

		/// <summary>
		/// Runs when Java calls getJson on an instance whose managed type overrides Json.
		/// DoNotTransfer looks up the peer without taking over Java's reference, and the override's
		/// string goes back as a new Java string.
		/// </summary>
		static IntPtr n_GetJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Json);
		}
		
		public virtual unsafe string Json {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.util']/class[@name='JsonBuilder']/method[@name='getJson' and count(parameter)=0]"
			[Register ("getJson", "()Ljava/lang/String;", "GetGetJsonHandler")]
			get {
				// TransferLocalRef frees the returned local string reference once it has been
				// copied into a .NET string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Like every handler getter here, it takes no lock; it only creates the delegate on the
		/// first request and returns the cached one after that.
		/// </summary>
		static Delegate GetArrayValueHandler ()
		{
			if (cb_arrayValue == null)
				cb_arrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ArrayValue);
			return cb_arrayValue;
		}

		static IntPtr n_ArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a fresh local reference to whatever builder the override
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.ArrayValue ());
		}

		[Register ("arrayValue", "()Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetArrayValueHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder ArrayValue ()
		{
			// For an instance of a managed subclass, the member table calls the Java method
			// non-virtually, so a base call from an override does not loop back into it. The
			// returned local reference is then wrapped, and TransferLocalRef releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("arrayValue.()Lcom/baidu/platform/comapi/util/JsonBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetEndArrayValueHandler ()
		{
			if (cb_endArrayValue == null)
				cb_endArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EndArrayValue);
			return cb_endArrayValue;
		}

		static IntPtr n_EndArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndArrayValue ());
		}

		[Register ("endArrayValue", "()Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetEndArrayValueHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder EndArrayValue ()
		{
			// Same no-argument pattern as ArrayValue, returning another builder wrapper so the
			// chain can continue.
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("endArrayValue.()Lcom/baidu/platform/comapi/util/JsonBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetEndObjectHandler ()
		{
			if (cb_endObject == null)
				cb_endObject = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_EndObject);
			return cb_endObject;
		}

		static IntPtr n_EndObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndObject ());
		}

		[Register ("endObject", "()Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetEndObjectHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder EndObject ()
		{
			// Same no-argument pattern, calling the Java endObject method.
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("endObject.()Lcom/baidu/platform/comapi/util/JsonBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetKey_Ljava_lang_String_Handler ()
		{
			if (cb_key_Ljava_lang_String_ == null)
				cb_key_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Key_Ljava_lang_String_);
			return cb_key_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls key on an overriding managed subclass; the override receives a .NET
		/// copy of the Java string.
		/// </summary>
		static IntPtr n_Key_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the argument reference belongs to the calling Java
			// frame and must not be freed here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Key (p0));
			return __ret;
		}

		[Register ("key", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetKey_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Key (string p0)
		{
			// The argument becomes a Java local reference, which the finally block frees even when
			// the call throws; the stackalloc argument buffer lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("key.(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetObjectHandler ()
		{
			if (cb_object == null)
				cb_object = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Object);
			return cb_object;
		}

		static IntPtr n_Object (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Object ());
		}

		/// <summary>
		/// Because this method is named Object, an unqualified Object inside this class names this
		/// method, which is why the base type is written global::Java.Lang.Object throughout.
		/// </summary>
		[Register ("object", "()Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetObjectHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Object ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("object.()Lcom/baidu/platform/comapi/util/JsonBuilder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetObjectValue_Ljava_lang_String_Handler ()
		{
			if (cb_objectValue_Ljava_lang_String_ == null)
				cb_objectValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ObjectValue_Ljava_lang_String_);
			return cb_objectValue_Ljava_lang_String_;
		}

		static IntPtr n_ObjectValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied with DoNotTransfer, as in the key callback.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ObjectValue (p0));
			return __ret;
		}

		[Register ("objectValue", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetObjectValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder ObjectValue (string p0)
		{
			// Same single-string handling as Key: one local reference, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("objectValue.(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetPutObjectValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putObjectValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putObjectValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PutObjectValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_putObjectValue_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java string arguments are copied with DoNotTransfer, keeping the p0-then-p1 order
		/// of the Java signature.
		/// </summary>
		static IntPtr n_PutObjectValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PutObjectValue (p0, p1));
			return __ret;
		}

		[Register ("putObjectValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetPutObjectValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder PutObjectValue (string p0, string p1)
		{
			// Two local references are made, one per argument, and both are freed in the finally
			// block; __args [0] must hold p0 and __args [1] must hold p1 to match the signature
			// order.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putObjectValue.(Ljava/lang/String;Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetPutStringValue_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putStringValue_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putStringValue_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PutStringValue_Ljava_lang_String_Ljava_lang_String_);
			return cb_putStringValue_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_PutStringValue_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PutStringValue (p0, p1));
			return __ret;
		}

		[Register ("putStringValue", "(Ljava/lang/String;Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetPutStringValue_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder PutStringValue (string p0, string p1)
		{
			// Same two-string handling as PutObjectValue, but the pair is passed to the Java
			// method putStringValue.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("putStringValue.(Ljava/lang/String;Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// A void callback, so nothing is handed back to Java.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// reset returns nothing, so the void invoke is used and there is no result reference
			// to wrap or free.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		static Delegate GetValue_ZHandler ()
		{
			if (cb_value_Z == null)
				cb_value_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Value_Z);
			return cb_value_Z;
		}

		static IntPtr n_Value_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value (p0));
		}

		[Register ("value", "(Z)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_ZHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Primitive arguments travel by value in the buffer, so unlike the string overloads
			// there is no reference to free.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("value.(Z)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValue_DHandler ()
		{
			if (cb_value_D == null)
				cb_value_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_Value_D);
			return cb_value_D;
		}

		static IntPtr n_Value_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value (p0));
		}

		[Register ("value", "(D)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_DHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (double p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The double is passed unchanged as the "(D)" argument.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("value.(D)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValue_IHandler ()
		{
			if (cb_value_I == null)
				cb_value_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Value_I);
			return cb_value_I;
		}

		static IntPtr n_Value_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value (p0));
		}

		[Register ("value", "(I)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_IHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A byte or short argument also lands here through implicit conversion to int.
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("value.(I)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValue_Ljava_lang_Object_Handler ()
		{
			if (cb_value_Ljava_lang_Object_ == null)
				cb_value_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Value_Ljava_lang_Object_);
			return cb_value_Ljava_lang_Object_;
		}

		static IntPtr n_Value_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object peer, so the override receives
			// the Java object itself rather than a .NET value.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Value (p0));
			return __ret;
		}

		/// <summary>
		/// A bare null argument is ambiguous between this overload and Value(string), so callers
		/// must cast it to pick one.
		/// </summary>
		[Register ("value", "(Ljava/lang/Object;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (global::Java.Lang.Object p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent as a zero handle, which Java sees as null; otherwise the
			// object's existing handle is passed without making a new reference, so nothing needs
			// freeing afterwards.
			__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("value.(Ljava/lang/Object;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValue_Ljava_lang_String_Handler ()
		{
			if (cb_value_Ljava_lang_String_ == null)
				cb_value_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Value_Ljava_lang_String_);
			return cb_value_Ljava_lang_String_;
		}

		static IntPtr n_Value_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Value (p0));
			return __ret;
		}

		[Register ("value", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (string p0)
		{
			// Unlike Value(Java.Lang.Object), the string is turned into a new Java string here,
			// and that reference is freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("value.(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetValue_JHandler ()
		{
			if (cb_value_J == null)
				cb_value_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_Value_J);
			return cb_value_J;
		}

		static IntPtr n_Value_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Value (p0));
		}

		[Register ("value", "(J)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValue_JHandler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder Value (long p0)
		{
			// A long always maps to "(J)"; an int argument picks the int overload instead, so
			// Value(5) never reaches this one.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("value.(J)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetValueDirect_Ljava_lang_String_Handler ()
		{
			if (cb_valueDirect_Ljava_lang_String_ == null)
				cb_valueDirect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ValueDirect_Ljava_lang_String_);
			return cb_valueDirect_Ljava_lang_String_;
		}

		static IntPtr n_ValueDirect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Util.JsonBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ValueDirect (p0));
			return __ret;
		}

		/// <summary>
		/// Same string handling as Value(string), but it calls the Java method valueDirect, which
		/// has its own signature string and its own override callback.
		/// </summary>
		[Register ("valueDirect", "(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", "GetValueDirect_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Baidu.Platform.Comapi.Util.JsonBuilder ValueDirect (string p0)
		{
			// The local reference is freed in finally whether or not the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("valueDirect.(Ljava/lang/String;)Lcom/baidu/platform/comapi/util/JsonBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Util.JsonBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
