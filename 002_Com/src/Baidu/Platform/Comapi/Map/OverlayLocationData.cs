/*
 * Binds a Java class that holds a location-overlay image with its size, name and rotation setting,
 * so .NET code can both use it and subclass it. Each accessor works in two directions. The public
 * virtual members call the Java getters and setters through _members. Each static n_ method is the
 * entry point Java uses to reach a managed override, found through the Get...Handler method named
 * in that member's Register attribute. Those handler methods build their delegate on first request
 * and keep it in the matching cb_ field, and strings and bitmaps cross as JNI references that are
 * converted and released at each crossing.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Baidu.Platform.Comapi.Map
{
    [global::Android.Runtime.Register ("com/baidu/platform/comapi/map/OverlayLocationData", DoNotGenerateAcw=true)]
    public class OverlayLocationData : global::Java.Lang.Object {
        /// <summary>
        /// One cached delegate per Java-callable method; each stays null until its handler is first
        /// requested, and is reused after that.
        /// </summary>
        static Delegate cb_getImage;
        static Delegate cb_setImage_Landroid_graphics_Bitmap_;
        static Delegate cb_getImgHeight;
        static Delegate cb_setImgHeight_I;
        static Delegate cb_getImgName;
        static Delegate cb_setImgName_Ljava_lang_String_;
        static Delegate cb_getImgWidth;
        static Delegate cb_setImgWidth_I;
        static Delegate cb_isRotation;
        static Delegate cb_setRotation_I;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/map/OverlayLocationData", typeof (OverlayLocationData));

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

		/// <summary>
		/// Wraps an existing Java object without creating one; transfer says whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected OverlayLocationData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/constructor[@name='OverlayLocationData' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OverlayLocationData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already bound, as when Java created the object
			// first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Uses the runtime type so a managed subclass gets its own Java counterpart, which
				// is what lets Java calls reach its overrides through the n_ methods below.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle, so any callbacks it
				// makes into overridden members already find this managed object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference that it owns on return; a null
			// Image becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}

		static Delegate GetSetImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_ == null)
				cb_setImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Landroid_graphics_Bitmap_);
			return cb_setImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the bitmap reference belongs to the Java caller, so the
			// wrapper must not delete it; a Java null yields a null Bitmap.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Image = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='getImage' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				try {
					// For a managed subclass the call is made non-virtually on this class's Java
					// method. An override that calls base.Image thus reaches the Java
					// implementation instead of looping back through n_GetImage into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper; a Java
					// null gives null.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setImage", "(Landroid/graphics/Bitmap;)V", "GetSetImage_Landroid_graphics_Bitmap_Handler")]
			set {
				const string __id = "setImage.(Landroid/graphics/Bitmap;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed to Java as a Java null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetImgHeightHandler ()
		{
			if (cb_getImgHeight == null)
				cb_getImgHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImgHeight);
			return cb_getImgHeight;
		}

		static int n_GetImgHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int crosses unchanged, with no range check on either side of this wrapper.
			return __this.ImgHeight;
		}

		static Delegate GetSetImgHeight_IHandler ()
		{
			if (cb_setImgHeight_I == null)
				cb_setImgHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImgHeight_I);
			return cb_setImgHeight_I;
		}

		static void n_SetImgHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImgHeight = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='getImgHeight' and count(parameter)=0]"
		public virtual unsafe int ImgHeight {
			[Register ("getImgHeight", "()I", "GetGetImgHeightHandler")]
			get {
				const string __id = "getImgHeight.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setImgHeight", "(I)V", "GetSetImgHeight_IHandler")]
			set {
				const string __id = "setImgHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The height goes to Java as given, zero or negative included; any limit belongs
				// to the Java setter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetImgNameHandler ()
		{
			if (cb_getImgName == null)
				cb_getImgName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImgName);
			return cb_getImgName;
		}

		static IntPtr n_GetImgName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that Java takes over as the return value; a null
			// ImgName returns a Java null.
			return JNIEnv.NewString (__this.ImgName);
		}

		static Delegate GetSetImgName_Ljava_lang_String_Handler ()
		{
			if (cb_setImgName_Ljava_lang_String_ == null)
				cb_setImgName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImgName_Ljava_lang_String_);
			return cb_setImgName_Ljava_lang_String_;
		}

		static void n_SetImgName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking over the Java caller's
			// reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ImgName = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='getImgName' and count(parameter)=0]"
		public virtual unsafe string ImgName {
			[Register ("getImgName", "()Ljava/lang/String;", "GetGetImgNameHandler")]
			get {
				const string __id = "getImgName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string and releases its local reference in the
					// same call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setImgName", "(Ljava/lang/String;)V", "GetSetImgName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setImgName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally, even when the Java call throws, so repeated sets within
					// one long native frame do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetImgWidthHandler ()
		{
			if (cb_getImgWidth == null)
				cb_getImgWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImgWidth);
			return cb_getImgWidth;
		}

		static int n_GetImgWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImgWidth;
		}

		static Delegate GetSetImgWidth_IHandler ()
		{
			if (cb_setImgWidth_I == null)
				cb_setImgWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImgWidth_I);
			return cb_setImgWidth_I;
		}

		static void n_SetImgWidth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImgWidth = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='getImgWidth' and count(parameter)=0]"
		public virtual unsafe int ImgWidth {
			[Register ("getImgWidth", "()I", "GetGetImgWidthHandler")]
			get {
				const string __id = "getImgWidth.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setImgWidth", "(I)V", "GetSetImgWidth_IHandler")]
			set {
				const string __id = "setImgWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Like the height, the width goes out as a plain int with no check here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetIsRotationHandler ()
		{
			if (cb_isRotation == null)
				cb_isRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_IsRotation);
			return cb_isRotation;
		}

		static int n_IsRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java call to isRotation on a managed subclass ends here and runs the override.
			return __this.IsRotation ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='isRotation' and count(parameter)=0]"
		[Register ("isRotation", "()I", "GetIsRotationHandler")]
		public virtual unsafe int IsRotation ()
		{
			const string __id = "isRotation.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				// The raw int is returned as is, with no mapping to true or false, so callers
				// compare it themselves.
				return __rm;
			} finally {
			}
		}

		static Delegate GetSetRotation_IHandler ()
		{
			if (cb_setRotation_I == null)
				cb_setRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotation_I);
			return cb_setRotation_I;
		}

		static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.OverlayLocationData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A Java call to setRotation on a managed subclass lands here and runs the override
			// with the raw int.
			__this.SetRotation (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='OverlayLocationData']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
		public virtual unsafe void SetRotation (int p0)
		{
			const string __id = "setRotation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The rotation value is sent to Java unchanged as a Java int.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
