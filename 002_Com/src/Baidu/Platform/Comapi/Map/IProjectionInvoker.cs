/*
 * Wraps a Java object that implements the Projection interface so managed code can call it through
 * IProjection. Each managed method looks up its JNI method ID on first use against class_ref and
 * caches it. It packs the arguments into a stack-allocated JValue array, calls through JNI and
 * wraps any returned object. The static n_ methods handle the opposite direction: Java hands them
 * a native this, which is resolved to a managed IProjection before the call is forwarded. The
 * Get...Handler methods build those delegates lazily and cache them. The constructor validates the
 * handle and keeps a global reference to the object's runtime class until Dispose.
 */
using System;
using Java.Interop;
using Com.Baidu.Platform.Comapi.Basestruct;

namespace Com.Baidu.Platform.Comapi.Map
{
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/map/Projection", DoNotGenerateAcw = true)]
	internal class IProjectionInvoker : global::Java.Lang.Object, IProjection
	{
		/// <summary>
		/// The peer members are keyed to the Java interface name. java_class_ref resolves from them
		/// and is used only by Validate, while instance method IDs are looked up on class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/baidu/platform/comapi/map/Projection", typeof (IProjectionInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This returns the runtime class of the wrapped instance rather than the interface type
		/// that _members refers to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is a global reference to the wrapped object's runtime class, set in the
		/// constructor. It is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for the handle, and transfer decides whether that wrapper
		/// takes ownership of the reference.
		/// </summary>
		public static new IProjection GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProjection> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base constructor call, so a handle whose Java object does not
		/// implement Projection throws InvalidCastException before any wrapper state exists. The
		/// message names the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.baidu.platform.comapi.map.Projection"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference and zeroes it so that a repeated Dispose does not delete it
		/// twice. Only then does the base release the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProjectionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference for later calls, and the local one is deleted
			// straight away so it does not occupy the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The delegate is static, so one instance serves every wrapper, and it is created only on
		/// the first request.
		/// </summary>
		static Delegate cb_fromPixels_II;
		static Delegate GetFromPixels_IIHandler ()
		{
			if (cb_fromPixels_II == null)
				cb_fromPixels_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FromPixels_II);
			return cb_fromPixels_II;
		}

		/// <summary>
		/// The native this is wrapped with DoNotTransfer because the Java caller still owns that
		/// reference. The GeoPoint result is handed back to Java as a new local handle.
		/// </summary>
		static IntPtr n_FromPixels_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IProjection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FromPixels (p0, p1));
		}

		/// <summary>
		/// The method ID is cached per instance on the first call, using the signature that takes
		/// two ints and returns a GeoPoint.
		/// </summary>
		IntPtr id_fromPixels_II;
		public unsafe GeoPoint FromPixels (int p0, int p1)
		{
			if (id_fromPixels_II == IntPtr.Zero)
				id_fromPixels_II = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "fromPixels", "(II)Lcom/baidu/platform/comapi/basestruct/GeoPoint;");
			// The slots are stack-allocated, and their order must match the (II) signature: p0
			// first, p1 second.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			// TransferLocalRef lets the returned wrapper own the local reference that
			// CallObjectMethod produced, so nothing else deletes it here.
			return global::Java.Lang.Object.GetObject<GeoPoint> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_fromPixels_II, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_metersToEquatorPixels_F;
		static Delegate GetMetersToEquatorPixels_FHandler ()
		{
			if (cb_metersToEquatorPixels_F == null)
				cb_metersToEquatorPixels_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float>) n_MetersToEquatorPixels_F);
			return cb_metersToEquatorPixels_F;
		}

		static float n_MetersToEquatorPixels_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<IProjection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.MetersToEquatorPixels (p0);
		}

		IntPtr id_metersToEquatorPixels_F;
		public unsafe float MetersToEquatorPixels (float p0)
		{
			if (id_metersToEquatorPixels_F == IntPtr.Zero)
				id_metersToEquatorPixels_F = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "metersToEquatorPixels", "(F)F");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			// The result is a primitive float, so there is no wrapping and no reference to
			// release.
			return global::Android.Runtime.JNIEnv.CallFloatMethod (Handle, id_metersToEquatorPixels_F, __args);
		}

		static Delegate cb_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_;
		static Delegate GetToPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_Handler ()
		{
			if (cb_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_ == null)
				cb_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_);
			return cb_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_;
		}

		static IntPtr n_ToPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<IProjection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both object arguments are wrapped with DoNotTransfer because the Java caller keeps
			// ownership of them.
			var p0 = global::Java.Lang.Object.GetObject<GeoPoint> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Point> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToPixels (p0, p1));
			return __ret;
		}

		IntPtr id_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_;
		public unsafe Point ToPixels (GeoPoint p0, Point p1)
		{
			if (id_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_ == IntPtr.Zero)
				id_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "toPixels", "(Lcom/baidu/platform/comapi/basestruct/GeoPoint;Lcom/baidu/platform/comapi/basestruct/Point;)Lcom/baidu/platform/comapi/basestruct/Point;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			// A null argument is passed as a zero handle, which Java receives as null.
			__args [0] = new global::Android.Runtime.JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new global::Android.Runtime.JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			var __ret = global::Java.Lang.Object.GetObject<Point> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_toPixels_Lcom_baidu_platform_comapi_basestruct_GeoPoint_Lcom_baidu_platform_comapi_basestruct_Point_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_world2Screen_FFF;
		static Delegate GetWorld2Screen_FFFHandler ()
		{
			if (cb_world2Screen_FFF == null)
				cb_world2Screen_FFF = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, IntPtr>) n_World2Screen_FFF);
			return cb_world2Screen_FFF;
		}

		static IntPtr n_World2Screen_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			var __this = global::Java.Lang.Object.GetObject<IProjection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.World2Screen (p0, p1, p2));
		}

		IntPtr id_world2Screen_FFF;
		public unsafe Point World2Screen (float p0, float p1, float p2)
		{
			// The signature takes three floats and returns a Point, which is wrapped below with
			// ownership of the local reference.
			if (id_world2Screen_FFF == IntPtr.Zero)
				id_world2Screen_FFF = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "world2Screen", "(FFF)Lcom/baidu/platform/comapi/basestruct/Point;");
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (p0);
			__args [1] = new global::Android.Runtime.JValue (p1);
			__args [2] = new global::Android.Runtime.JValue (p2);
			return global::Java.Lang.Object.GetObject<Point> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_world2Screen_FFF, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
