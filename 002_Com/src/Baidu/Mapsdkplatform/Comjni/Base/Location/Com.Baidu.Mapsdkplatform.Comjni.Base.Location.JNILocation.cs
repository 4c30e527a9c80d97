/*
 * Wraps a Java class as a managed peer object. Each public virtual method packs its arguments into
 * JNI argument values and calls the Java method of the same name through the shared static
 * _members table. That table holds the Java class reference and the managed type. Every method
 * also has a static n_ callback and a lazily built delegate, named in its Register attribute, so
 * that Java calls on a managed subclass reach the managed override. The callbacks wrap incoming
 * handles without taking ownership, and outgoing strings are freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapsdkplatform.Comjni.Base.Location {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']"
	[global::Android.Runtime.Register ("com/baidu/mapsdkplatform/comjni/base/location/JNILocation", DoNotGenerateAcw=true)]
	public class JNILocation : global::Java.Lang.Object {


		/// <summary>
		/// Exposes the JNI class handle held by _members, hiding the base class's member of the
		/// same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the member table used to resolve this class's Java methods and
		/// constructor.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This and ThresholdType tell the runtime which Java class and managed type this binding
		/// declares, so calls can be resolved against them.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected JNILocation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']/constructor[@name='JNILocation' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JNILocation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when a subclass or the runtime has created the Java peer, so
			// a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the actual runtime type, which may be a subclass, then
			// binds its local reference to this instance before the Java constructor is run by
			// FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_Handler ()
		{
			if (cb_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_ == null)
				cb_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float, float, IntPtr, IntPtr, bool>) n_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_);
			return cb_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java: the handles belong to the Java caller, so each is wrapped with
		/// DoNotTransfer, and the call goes through the virtual method so any managed override
		/// runs.
		/// </summary>
		static bool n_CoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, float p1, float p2, IntPtr native_p3, IntPtr native_p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapsdkplatform.Comjni.Base.Location.JNILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p3 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p3, JniHandleOwnership.DoNotTransfer);
			string message = global::Android.Runtime.JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CoordinateEncryptEx (p0, p1, p2, p3, message);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']/method[@name='CoordinateEncryptEx' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='android.os.Bundle'] and parameter[5][@type='java.lang.String']]"
		[Register ("CoordinateEncryptEx", "(IFFLandroid/os/Bundle;Ljava/lang/String;)Z", "GetCoordinateEncryptEx_IFFLandroid_os_Bundle_Ljava_lang_String_Handler")]
		public virtual unsafe bool CoordinateEncryptEx (int p0, float p1, float p2, global::Android.OS.Bundle p3, string p4)
		{
			// NewString makes a local reference that must be deleted, so the call runs inside
			// try/finally and the reference is freed even if the Java method throws.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five stack slots, filled in the order of the JNI signature: int, float, float,
				// Bundle, String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A null Bundle is passed to Java as a null reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				// The key joins the method name and its JNI signature, whose trailing Z maps the
				// Java boolean result to bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("CoordinateEncryptEx.(IFFLandroid/os/Bundle;Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Same lazy pattern as above: the delegate is built once and then reused for the Create
		/// callback.
		/// </summary>
		static Delegate cb_Create;
#pragma warning disable 0169
		static Delegate GetCreateHandler ()
		{
			if (cb_Create == null)
				cb_Create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Create);
			return cb_Create;
		}

		static int n_Create (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapsdkplatform.Comjni.Base.Location.JNILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Create ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']/method[@name='Create' and count(parameter)=0]"
		[Register ("Create", "()I", "GetCreateHandler")]
		public virtual unsafe int Create ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("Create.()I", this, null);
			return __rm;
		}

		static Delegate cb_QueryInterface_I;
#pragma warning disable 0169
		static Delegate GetQueryInterface_IHandler ()
		{
			if (cb_QueryInterface_I == null)
				cb_QueryInterface_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_QueryInterface_I);
			return cb_QueryInterface_I;
		}

		/// <summary>
		/// Java-side entry for QueryInterface; the int argument is passed through unchanged to the
		/// virtual method.
		/// </summary>
		static int n_QueryInterface_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapsdkplatform.Comjni.Base.Location.JNILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueryInterface (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']/method[@name='QueryInterface' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("QueryInterface", "(I)I", "GetQueryInterface_IHandler")]
		public virtual unsafe int QueryInterface (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("QueryInterface.(I)I", this, __args);
			return __rm;
		}

		static Delegate cb_Release_I;
#pragma warning disable 0169
		static Delegate GetRelease_IHandler ()
		{
			if (cb_Release_I == null)
				cb_Release_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Release_I);
			return cb_Release_I;
		}

		/// <summary>
		/// Java-side entry for Release, dispatched to the virtual method like the other callbacks.
		/// </summary>
		static int n_Release_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Baidu.Mapsdkplatform.Comjni.Base.Location.JNILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Release (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapsdkplatform.comjni.base.location']/class[@name='JNILocation']/method[@name='Release' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("Release", "(I)I", "GetRelease_IHandler")]
		public virtual unsafe int Release (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("Release.(I)I", this, __args);
			return __rm;
		}

		/// <summary>
		/// Static readonly, so it is initialized when the type is initialized, before any
		/// constructor or method above reads it; it binds the Java class name to this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapsdkplatform/comjni/base/location/JNILocation", typeof (JNILocation));
	}
}
