/*
 * Wraps a Java overlay class derived from InnerOverlay. It is built either with no arguments or
 * from an AppBaseMap, and offers three virtual calls on the location layer: begin its animation,
 * clear it with a Bundle, or set it from a list of OverlayLocationData. Managed calls go through
 * _members.InstanceMethods.InvokeVirtualVoidMethod, keyed by "name.signature". Each Register
 * attribute names a Get...Handler method, whose cached delegate reaches a static n_ method. That
 * method resolves the managed instance and calls the matching virtual method.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Com.Baidu.Platform.Comjni.Map.Basemap;
using Java.Interop;

namespace Com.Baidu.Platform.Comapi.Map
{
	[Register("com/baidu/platform/comapi/map/LocationOverlay", DoNotGenerateAcw = true)]
	public class LocationOverlay : InnerOverlay
	{
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/LocationOverlay", typeof (LocationOverlay));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one. transfer sets who owns
		/// javaReference.
		/// </summary>
		protected LocationOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register(".ctor", "()V", "")]
		public unsafe LocationOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register(".ctor", "(Lcom/baidu/platform/comjni/map/basemap/AppBaseMap;)V", "")]
		public unsafe LocationOverlay (AppBaseMap p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/baidu/platform/comjni/map/basemap/AppBaseMap;)V";

			// The handle is already bound, so the constructor returns without creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null map is passed as a zero handle, meaning Java null. The same argument array
			// goes to both StartCreateInstance and FinishCreateInstance, so both see the same
			// constructor argument.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// This is created on the first request to the handler and then shared by every instance.
		/// </summary>
		static Delegate cb_beginLocationLayerAnimation;
		static Delegate GetBeginLocationLayerAnimationHandler ()
		{
			if (cb_beginLocationLayerAnimation == null)
				cb_beginLocationLayerAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BeginLocationLayerAnimation);
			return cb_beginLocationLayerAnimation;
		}

		static void n_BeginLocationLayerAnimation (IntPtr jnienv, IntPtr native__this)
		{
			// The native this still belongs to the Java caller, hence DoNotTransfer. The call goes
			// through the virtual method, so a managed override of BeginLocationLayerAnimation is
			// the one that runs.
			var __this = global::Java.Lang.Object.GetObject<LocationOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BeginLocationLayerAnimation ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='LocationOverlay']/method[@name='beginLocationLayerAnimation' and count(parameter)=0]"
		[Register("beginLocationLayerAnimation", "()V", "GetBeginLocationLayerAnimationHandler")]
		public virtual unsafe void BeginLocationLayerAnimation ()
		{
			const string __id = "beginLocationLayerAnimation.()V";

			try {

				// The null argument pointer matches the parameterless ()V signature, and the call
				// dispatches virtually on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_clearLocationLayerData_Landroid_os_Bundle_;
		static Delegate GetClearLocationLayerData_Landroid_os_Bundle_Handler ()
		{
			if (cb_clearLocationLayerData_Landroid_os_Bundle_ == null)
				cb_clearLocationLayerData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ClearLocationLayerData_Landroid_os_Bundle_);
			return cb_clearLocationLayerData_Landroid_os_Bundle_;
		}

		static void n_ClearLocationLayerData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bundle is wrapped without taking ownership, because the Java caller keeps the
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ClearLocationLayerData (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='LocationOverlay']/method[@name='clearLocationLayerData' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register("clearLocationLayerData", "(Landroid/os/Bundle;)V", "GetClearLocationLayerData_Landroid_os_Bundle_Handler")]
		public virtual unsafe void ClearLocationLayerData (global::Android.OS.Bundle p0)
		{
			const string __id = "clearLocationLayerData.(Landroid/os/Bundle;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches Handle, and a null Bundle becomes a zero
			// handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setLocationLayerData_Ljava_util_List_;
		static Delegate GetSetLocationLayerData_Ljava_util_List_Handler ()
		{
			if (cb_setLocationLayerData_Ljava_util_List_ == null)
				cb_setLocationLayerData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationLayerData_Ljava_util_List_);
			return cb_setLocationLayerData_Ljava_util_List_;
		}

		static void n_SetLocationLayerData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is exposed as a managed IList with DoNotTransfer, so the caller's
			// reference is not released here.
			var p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationLayerData (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='LocationOverlay']/method[@name='setLocationLayerData' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.baidu.platform.comapi.map.OverlayLocationData&gt;']]"
		[Register("setLocationLayerData", "(Ljava/util/List;)V", "GetSetLocationLayerData_Ljava_util_List_Handler")]
		public virtual unsafe void SetLocationLayerData (global::System.Collections.Generic.IList<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> p0)
		{
			const string __id = "setLocationLayerData.(Ljava/util/List;)V";

			// The managed list is converted into a Java list local reference. The finally block
			// deletes that reference even if the Java call throws, so repeated calls do not fill
			// the local reference table.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
