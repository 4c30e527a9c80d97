/*
 * Wraps a serializable Java point class so managed code can create one, read and change its
 * coordinates, and call its other methods through JNI. X and Y read and write the Java int fields
 * directly, while the other properties and methods invoke Java methods with virtual dispatch. Each
 * of those virtual members has a lazily created delegate and a static n_ callback: when a managed
 * subclass overrides the member and Java calls the method, the callback finds the managed peer for
 * the Java handle and runs the override. The constructors create the Java object in two phases so
 * the peer is attached before the Java constructor finishes.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Baidu.Platform.Comapi.Basestruct {
	/// <summary>
	/// Binds this class to the Java class named here; ISerializable is the Java serialization
	/// marker interface and has no methods for this class to implement.
	/// </summary>
	[global::Android.Runtime.Register ("com/baidu/platform/comapi/basestruct/Point", DoNotGenerateAcw=true)]
	public class Point : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Shared JNI member cache for the Java class; field keys such as "x.I" and method keys
		/// such as "getIntX.()I" are resolved through it.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comapi/basestruct/Point", typeof (Point));

		[Register ("x")]
		public int X {
			get {
				// Reads the Java int field x directly through JNI, so no Java getter runs; "x.I"
				// names the field together with its int type.
				return _members.InstanceFields.GetInt32Value ("x.I", this);
			}
			set {
				// Writes the field directly, so no Java method runs on this assignment.
				_members.InstanceFields.SetValue ("x.I", this, value);
			}
		}

		[Register ("y")]
		public int Y {
			get {
				return _members.InstanceFields.GetInt32Value ("y.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("y.I", this, value);
			}
		}

		/// <summary>
		/// Raw JNI class handle owned by the member cache; callers must not delete it.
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
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for, which it compares with an instance's actual type when choosing how
		/// to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime and by subclasses to wrap an existing Java object; transfer decides
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/baidu/platform/comapi/basestruct/Point;)V", "")]
		public Point (Com.Baidu.Platform.Comapi.Basestruct.Point p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the peer is already attached to a Java object, which
			// happens when the object is created from the Java side, so a second Java object is
			// not made.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance creates the Java object for the actual runtime type,
				// SetHandle attaches it to this peer, and FinishCreateInstance completes the
				// constructor call. Attaching before finishing lets Java code that runs during
				// construction find this managed object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/baidu/platform/comapi/basestruct/Point;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/baidu/platform/comapi/basestruct/Point;)V", this, __args);
			}
		}

		[Register (".ctor", "(DD)V", "")]
		public Point (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(DD)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(DD)V", this, __args);
			}
		}

		/// <summary>
		/// C# chooses between this overload and the double one by argument type: new Point(3, 4)
		/// reaches the Java (II)V constructor, while new Point(3.0, 4) promotes 4 to a double and
		/// reaches (DD)V.
		/// </summary>
		[Register (".ctor", "(II)V", "")]
		public Point (int p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}
		}

		[Register (".ctor", "()V", "")]
		public Point () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The ()V constructor takes no arguments, so a null argument pointer is passed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the getDoubleX callback; the handler method named in the Register
		/// attribute on DoubleX's getter creates it on first request and reuses it afterward. Each
		/// cb_ field below follows the same pattern for its own Java method.
		/// </summary>
		static Delegate cb_getDoubleX;
#pragma warning disable 0169
		static Delegate GetGetDoubleXHandler ()
		{
			if (cb_getDoubleX == null)
				cb_getDoubleX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleX);
			return cb_getDoubleX;
		}

		static double n_GetDoubleX (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns native__this, so DoNotTransfer leaves that reference alone; reading
			// DoubleX on the returned peer runs the managed override if one exists.
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleX;
		}

		static Delegate cb_setDoubleX_D;
		static Delegate GetSetDoubleX_DHandler ()
		{
			if (cb_setDoubleX_D == null)
				cb_setDoubleX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDoubleX_D);
			return cb_setDoubleX_D;
		}

		static void n_SetDoubleX_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoubleX = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so that managed subclasses can override it; the base implementation invokes
		/// Java's getDoubleX and setDoubleX through virtual dispatch.
		/// </summary>
		public unsafe virtual double DoubleX {
			[Register ("getDoubleX", "()D", "GetGetDoubleXHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDoubleX.()D", this, null);
			}
			[Register ("setDoubleX", "(D)V", "GetSetDoubleX_DHandler")]
			set {
				// The setter places the new value in one stack argument slot, so nothing is
				// allocated on the managed heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoubleX.(D)V", this, __args);
			}
		}

		static Delegate cb_getDoubleY;
#pragma warning disable 0169
		static Delegate GetGetDoubleYHandler ()
		{
			if (cb_getDoubleY == null)
				cb_getDoubleY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleY);
			return cb_getDoubleY;
		}

		static double n_GetDoubleY (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as for DoubleX, but this callback reads DoubleY from the peer.
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoubleY;
		}

		static Delegate cb_setDoubleY_D;
		static Delegate GetSetDoubleY_DHandler ()
		{
			if (cb_setDoubleY_D == null)
				cb_setDoubleY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDoubleY_D);
			return cb_setDoubleY_D;
		}

		static void n_SetDoubleY_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoubleY = p0;
		}
#pragma warning restore 0169

		public unsafe virtual double DoubleY {
			[Register ("getDoubleY", "()D", "GetGetDoubleYHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getDoubleY.()D", this, null);
			}
			[Register ("setDoubleY", "(D)V", "GetSetDoubleY_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoubleY.(D)V", this, __args);
			}
		}

		static Delegate cb_getIntX;
#pragma warning disable 0169
		static Delegate GetGetIntXHandler ()
		{
			if (cb_getIntX == null)
				cb_getIntX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntX);
			return cb_getIntX;
		}

		static int n_GetIntX (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntX;
		}

		static Delegate cb_setIntX_I;
		static Delegate GetSetIntX_IHandler ()
		{
			if (cb_setIntX_I == null)
				cb_setIntX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntX_I);
			return cb_setIntX_I;
		}

		static void n_SetIntX_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IntX = p0;
		}
#pragma warning restore 0169

		public unsafe virtual int IntX {
			[Register ("getIntX", "()I", "GetGetIntXHandler")]
			get {
				// IntX calls the Java getIntX and setIntX methods, whereas X accesses the field x
				// directly; this wrapper does not itself relate the two.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntX.()I", this, null);
			}
			[Register ("setIntX", "(I)V", "GetSetIntX_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIntX.(I)V", this, __args);
			}
		}

		static Delegate cb_getIntY;
#pragma warning disable 0169
		static Delegate GetGetIntYHandler ()
		{
			if (cb_getIntY == null)
				cb_getIntY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntY);
			return cb_getIntY;
		}

		static int n_GetIntY (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IntY;
		}

		static Delegate cb_setIntY_I;
		static Delegate GetSetIntY_IHandler ()
		{
			if (cb_setIntY_I == null)
				cb_setIntY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntY_I);
			return cb_setIntY_I;
		}

		static void n_SetIntY_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IntY = p0;
		}
#pragma warning restore 0169

		public unsafe virtual int IntY {
			[Register ("getIntY", "()I", "GetGetIntYHandler")]
			get {
				// Invokes Java's getIntY and returns its int result unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getIntY.()I", this, null);
			}
			[Register ("setIntY", "(I)V", "GetSetIntY_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIntY.(I)V", this, __args);
			}
		}

		static Delegate cb_getmPtx;
#pragma warning disable 0169
		static Delegate GetGetmPtxHandler ()
		{
			if (cb_getmPtx == null)
				cb_getmPtx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmPtx);
			return cb_getmPtx;
		}

		static int n_GetmPtx (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed GetmPtx on the peer, so an override in a managed subclass answers
			// Java's call.
			return __this.GetmPtx ();
		}
#pragma warning restore 0169

		[Register ("getmPtx", "()I", "GetGetmPtxHandler")]
		public unsafe virtual int GetmPtx ()
		{
			// Calls the Java getmPtx with no arguments and returns its int result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getmPtx.()I", this, null);
		}

		static Delegate cb_getmPty;
#pragma warning disable 0169
		static Delegate GetGetmPtyHandler ()
		{
			if (cb_getmPty == null)
				cb_getmPty = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetmPty);
			return cb_getmPty;
		}

		static int n_GetmPty (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetmPty ();
		}
#pragma warning restore 0169

		[Register ("getmPty", "()I", "GetGetmPtyHandler")]
		public unsafe virtual int GetmPty ()
		{
			// Calls the Java getmPty and returns its int result unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("getmPty.()I", this, null);
		}

		static Delegate cb_setTo_Lcom_baidu_platform_comapi_basestruct_Point_;
#pragma warning disable 0169
		static Delegate GetSetTo_Lcom_baidu_platform_comapi_basestruct_Point_Handler ()
		{
			if (cb_setTo_Lcom_baidu_platform_comapi_basestruct_Point_ == null)
				cb_setTo_Lcom_baidu_platform_comapi_basestruct_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTo_Lcom_baidu_platform_comapi_basestruct_Point_);
			return cb_setTo_Lcom_baidu_platform_comapi_basestruct_Point_;
		}

		static void n_SetTo_Lcom_baidu_platform_comapi_basestruct_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also belongs to Java, so it is wrapped with DoNotTransfer before
			// being passed to the managed SetTo.
			Com.Baidu.Platform.Comapi.Basestruct.Point p0 = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTo (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setTo_DD;
#pragma warning disable 0169
		static Delegate GetSetTo_DDHandler ()
		{
			if (cb_setTo_DD == null)
				cb_setTo_DD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double>) n_SetTo_DD);
			return cb_setTo_DD;
		}

		static void n_SetTo_DD (IntPtr jnienv, IntPtr native__this, double p0, double p1)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards both doubles unchanged to the managed two-argument SetTo.
			__this.SetTo (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetTo has two overloads that reach different Java methods, one taking a Point and one
		/// taking two doubles, and C# chooses between them by argument type.
		/// </summary>
		[Register ("setTo", "(Lcom/baidu/platform/comapi/basestruct/Point;)V", "GetSetTo_Lcom_baidu_platform_comapi_basestruct_Point_Handler")]
		public unsafe virtual void SetTo (Com.Baidu.Platform.Comapi.Basestruct.Point p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null point reaches Java as a null reference.
			__args [0] = new JniArgumentValue (((object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTo.(Lcom/baidu/platform/comapi/basestruct/Point;)V", this, __args);
		}

		[Register ("setTo", "(DD)V", "GetSetTo_DDHandler")]
		public unsafe virtual void SetTo (double p0, double p1)
		{
			// Two stack slots hold the doubles in order, matching the (DD)V signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setTo.(DD)V", this, __args);
		}

		static Delegate cb_setmPtx_I;
#pragma warning disable 0169
		static Delegate GetSetmPtx_IHandler ()
		{
			if (cb_setmPtx_I == null)
				cb_setmPtx_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetmPtx_I);
			return cb_setmPtx_I;
		}

		static void n_SetmPtx_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's int argument to the managed SetmPtx on the peer.
			__this.SetmPtx (p0);
		}
#pragma warning restore 0169

		[Register ("setmPtx", "(I)V", "GetSetmPtx_IHandler")]
		public unsafe virtual void SetmPtx (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Calls the Java setmPtx with the single int argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setmPtx.(I)V", this, __args);
		}

		static Delegate cb_setmPty_I;
#pragma warning disable 0169
		static Delegate GetSetmPty_IHandler ()
		{
			if (cb_setmPty_I == null)
				cb_setmPty_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetmPty_I);
			return cb_setmPty_I;
		}

		static void n_SetmPty_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's int argument to the managed SetmPty on the peer.
			__this.SetmPty (p0);
		}
#pragma warning restore 0169

		[Register ("setmPty", "(I)V", "GetSetmPty_IHandler")]
		public unsafe virtual void SetmPty (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setmPty.(I)V", this, __args);
		}

		static Delegate cb_toQuery;
#pragma warning disable 0169
		static Delegate GetToQueryHandler ()
		{
			if (cb_toQuery == null)
				cb_toQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToQuery);
			return cb_toQuery;
		}

		static IntPtr n_ToQuery (IntPtr jnienv, IntPtr native__this)
		{
			Com.Baidu.Platform.Comapi.Basestruct.Point __this = global::Java.Lang.Object.GetObject<Com.Baidu.Platform.Comapi.Basestruct.Point> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted to a new Java string local reference, which is
			// handed back to Java as the return value.
			return JNIEnv.NewString (__this.ToQuery ());
		}
#pragma warning restore 0169

		[Register ("toQuery", "()Ljava/lang/String;", "GetToQueryHandler")]
		public unsafe virtual string ToQuery ()
		{
			// TransferLocalRef lets GetString convert the Java string to a managed string and
			// release the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toQuery.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
