/*
 * Wraps a Java class that holds a width, a height, an integer format code, an array of byte-array
 * planes and an int array of strides. Managed calls go through _members to the Java getters and
 * setters. The members are virtual, so a managed subclass can override them, and the n_ callbacks,
 * reached through lazily built cb_ delegates, let Java call those overrides. Arrays cross the
 * boundary by copying. For setters and the array constructor, the contents are copied back after
 * the call, so changes made by the callee reach the caller. The constructors create the Java
 * object before anything else uses the instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face.Model {
	[global::Android.Runtime.Register ("com/alvolia/face/model/AlvoLiaImageInfo", DoNotGenerateAcw=true)]
	public class AlvoLiaImageInfo : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per Java getter or setter that a managed subclass can
		/// override. The handler method named in each Register attribute fills its delegate on
		/// first request.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate cb_setHeight_I;
		static Delegate cb_getImageFormat;
		static Delegate cb_setImageFormat_I;
		static Delegate cb_getWidth;
		static Delegate cb_setWidth_I;
		static Delegate cb_getPlanes;
		static Delegate cb_getStrides;
		static Delegate cb_setPlanes_arrayarrayB;
		static Delegate cb_setStrides_arrayI;
		internal new static IntPtr class_ref {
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
		/// The shared member table. Every invoke below resolves its method id here, keyed by name
		/// plus JNI signature.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/alvolia/face/model/AlvoLiaImageInfo", typeof (AlvoLiaImageInfo));

		/// <summary>
		/// Builds a peer around an existing Java object. It is protected, so subclasses can chain
		/// to it.
		/// </summary>
		protected AlvoLiaImageInfo (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call starts with no handle. If Handle is already set, the Java side created the
		/// object first and is only attaching this peer, so no second Java instance is made.
		/// </summary>
		[Register (".ctor", "(III)V", "")]
		public unsafe AlvoLiaImageInfo (int width, int height, int imageFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (imageFormat);
			// Passing the runtime type lets a managed subclass be created as its own Java type.
			// The handle is set before FinishCreateInstance runs the Java constructor, so
			// callbacks made during that constructor find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		[Register (".ctor", "(III[[B[I)V", "")]
		public unsafe AlvoLiaImageInfo (int width, int height, int imageFormat, byte[][] planes, int[] strides) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(III[[B[I)V";
			// Both managed arrays are copied into new Java arrays before the call; planes becomes
			// a Java byte[][] with one inner array per plane.
			IntPtr native_planes = JNIEnv.NewArray (planes);
			IntPtr native_strides = JNIEnv.NewArray (strides);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue (imageFormat);
				__args [3] = new JniArgumentValue (native_planes);
				__args [4] = new JniArgumentValue (native_strides);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// After construction, the Java contents are copied back into the caller's arrays,
				// so edits made by the Java constructor show through. A null argument skips both
				// the copy-back and the release.
				if (planes != null) {
					JNIEnv.CopyArray (native_planes, planes);
					JNIEnv.DeleteLocalRef (native_planes);
				}
				if (strides != null) {
					JNIEnv.CopyArray (native_strides, strides);
					JNIEnv.DeleteLocalRef (native_strides);
				}
			}
		}

		/// <summary>
		/// Builds the JNI callback delegate the first time it is asked for and returns the cached
		/// one afterwards.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Runs when Java calls getHeight on an object whose managed peer overrides Height. It
		/// finds the peer without taking ownership of the borrowed reference, then reads the
		/// property.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = height;
		}

		/// <summary>
		/// InvokeVirtualInt32Method uses the threshold type to choose virtual or non-virtual
		/// dispatch. This keeps a subclass's call to base.Height from going back through Java into
		/// its own override.
		/// </summary>
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get  {
				const string __id = "getHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set  {
				const string __id = "setHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new height travels as a single stack-allocated JNI argument.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetImageFormat);
			return cb_getImageFormat;
		}

		static int n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageFormat;
		}

		static Delegate GetSetImageFormat_IHandler ()
		{
			if (cb_setImageFormat_I == null)
				cb_setImageFormat_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetImageFormat_I);
			return cb_setImageFormat_I;
		}

		static void n_SetImageFormat_I (IntPtr jnienv, IntPtr native__this, int imageFormat)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ImageFormat = imageFormat;
		}

		/// <summary>
		/// The format code is a plain int in both directions. This class does no checking; any
		/// validation happens in Java.
		/// </summary>
		public virtual unsafe int ImageFormat {
			[Register ("getImageFormat", "()I", "GetGetImageFormatHandler")]
			get  {
				const string __id = "getImageFormat.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setImageFormat", "(I)V", "GetSetImageFormat_IHandler")]
			set  {
				const string __id = "setImageFormat.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Same pattern as n_GetHeight: it resolves the peer from the borrowed reference and
		/// returns the possibly overridden Width.
		/// </summary>
		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWidth_I);
			return cb_setWidth_I;
		}

		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}

		/// <summary>
		/// Width follows the same get and set path as Height, with its own callback pair.
		/// </summary>
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get  {
				const string __id = "getWidth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			[Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
			set  {
				const string __id = "setWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetPlanesHandler ()
		{
			if (cb_getPlanes == null)
				cb_getPlanes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlanes);
			return cb_getPlanes;
		}

		/// <summary>
		/// Returns a new Java array built from the managed result. That local reference is handed
		/// to the JNI caller.
		/// </summary>
		static IntPtr n_GetPlanes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetPlanes ());
		}

		/// <summary>
		/// The Java byte[][] is copied into a new jagged managed array. Writing into the result
		/// does not change the Java object until SetPlanes is called.
		/// </summary>
		[Register ("getPlanes", "()[[B", "GetGetPlanesHandler")]
		public virtual unsafe byte[][] GetPlanes ()
		{
			const string __id = "getPlanes.()[[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Passing typeof(byte[]) as the element type makes GetArray build a byte[][]; the
			// local reference to the Java array is released.
			return (byte[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte[]));
		}

		static Delegate GetGetStridesHandler ()
		{
			if (cb_getStrides == null)
				cb_getStrides = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStrides);
			return cb_getStrides;
		}

		/// <summary>
		/// Converts the managed strides into a new Java int array for the Java caller.
		/// </summary>
		static IntPtr n_GetStrides (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetStrides ());
		}

		[Register ("getStrides", "()[I", "GetGetStridesHandler")]
		public virtual unsafe int[] GetStrides ()
		{
			const string __id = "getStrides.()[I";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Copies the Java int array into a new managed int[]; later changes on either side do
			// not reach the other.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		static Delegate GetSetPlanes_arrayarrayBHandler ()
		{
			if (cb_setPlanes_arrayarrayB == null)
				cb_setPlanes_arrayarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlanes_arrayarrayB);
			return cb_setPlanes_arrayarrayB;
		}

		/// <summary>
		/// Java still owns the array it passed, so DoNotTransfer leaves that reference alone. After
		/// SetPlanes runs, the managed copy is written back, so any change an override made reaches
		/// the Java array.
		/// </summary>
		static void n_SetPlanes_arrayarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_planes)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[][] __arg0 = (byte[][]) JNIEnv.GetArray (native_planes, JniHandleOwnership.DoNotTransfer, typeof (byte[]));
			__this.SetPlanes (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_planes);
		}

		[Register ("setPlanes", "([[B)V", "GetSetPlanes_arrayarrayBHandler")]
		public virtual unsafe void SetPlanes (byte[][] planes)
		{
			const string __id = "setPlanes.([[B)V";
			// The managed jagged array is copied into a new Java byte[][] for the call.
			IntPtr native_planes = JNIEnv.NewArray (planes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_planes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copying back after the call makes edits by the Java setter visible in the
				// caller's arrays; a null planes argument skips this step.
				if (planes != null) {
					JNIEnv.CopyArray (native_planes, planes);
					JNIEnv.DeleteLocalRef (native_planes);
				}
			}
		}

		static Delegate GetSetStrides_arrayIHandler ()
		{
			if (cb_setStrides_arrayI == null)
				cb_setStrides_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStrides_arrayI);
			return cb_setStrides_arrayI;
		}

		/// <summary>
		/// Same as the planes callback: a copy is passed to the managed setter, then copied back
		/// into the borrowed Java array.
		/// </summary>
		static void n_SetStrides_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_strides)
		{
			global::Com.Alvolia.Face.Model.AlvoLiaImageInfo __this = global::Java.Lang.Object.GetObject<global::Com.Alvolia.Face.Model.AlvoLiaImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] __arg0 = (int[]) JNIEnv.GetArray (native_strides, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetStrides (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_strides);
		}

		[Register ("setStrides", "([I)V", "GetSetStrides_arrayIHandler")]
		public virtual unsafe void SetStrides (int[] strides)
		{
			const string __id = "setStrides.([I)V";
			// Copies strides into a new Java int array, which the finally block copies back and
			// deletes unless strides is null.
			IntPtr native_strides = JNIEnv.NewArray (strides);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strides);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (strides != null) {
					JNIEnv.CopyArray (native_strides, strides);
					JNIEnv.DeleteLocalRef (native_strides);
				}
			}
		}

	}
}
