/*
 * Exposes a Java Parcelable data object to .NET through JNI: every managed property forwards to
 * the matching Java getter or setter of the wrapped instance, so the state lives in the Java
 * object and no managed field holds a copy. Calls go outward through the shared _members table,
 * which finds Java classes, methods and static fields by JNI signature strings. Calls come inward
 * through the static n_ callbacks, whose delegates are built lazily by the Get...Handler methods
 * named in each Register attribute, so a managed subclass can answer Java's calls. Eighteen
 * properties carry doubles, Ids and SysId carry ints, and four carry objects of the Enum... types
 * as JNI references. Parcel support is a Creator read from the Java CREATOR field, a Parcel
 * constructor, ReadFromParcel and WriteToParcel, all handing the work to Java.
 */
using System;
using Android.OS;
using Java.Interop;
using Android.Runtime;
using System.Runtime.CompilerServices;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/gnss/data/receiver/TransformInfo", DoNotGenerateAcw=true)]
	public partial class TransformInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// One table shared by the whole class: each constructor, property, callback and the
		/// Creator resolves its Java class, method IDs and static fields through it. Lookups are
		/// keyed by the signature strings below, so a signature that does not match the Java class
		/// shows up as an error when that member is first used, not when the class loads.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/gnss/data/receiver/TransformInfo", typeof (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table. The new modifier hides the
		/// base member, so code that names class_ref on this type gets this Java class and not
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table lets the invoke helpers compare it with the table of
		/// the instance's actual type, which decides between a virtual and a nonvirtual Java call
		/// when the instance belongs to a managed subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle at which this wrapper's own members stop; the base class pairs it with
		/// ThresholdType when it works out how to dispatch calls on instances of derived types.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same table so the two always
		/// describe the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Read again on every access and never cached here: the Java static field CREATOR is
		/// fetched through the shared table and wrapped as an IParcelableCreator.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// TransferLocalRef hands the local reference returned by the field read to the
			// wrapper, which then releases it; without that each access would leave a local
			// reference behind.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; the runtime uses it
		/// when a JNI handle of this class has to appear as a managed object, and transfer says
		/// whether the handle is adopted, copied or left to its owner.
		/// </summary>
		protected TransformInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java constructor that takes a Parcel, the counterpart of WriteToParcel; it
		/// is protected, so only subclasses and the runtime reach it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TransformInfo (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, as when Java built the object
			// of a managed subclass first and this peer was attached afterwards; calling the Java
			// constructor again would create a second, unrelated object.
			if (Handle != IntPtr.Zero)
				return;

			// One argument slot on the stack, matching the single Parcel in the descriptor; it
			// only has to live until the constructor call returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parcel becomes a zero handle, which Java receives as null; how the Java
			// constructor treats that is decided in Java.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Allocates the Java object for the runtime type from GetType(), so a managed subclass
			// gets its own Java peer class rather than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			// The link between this managed object and the Java object must exist before the Java
			// constructor body runs, because a constructor that calls an overridden method reaches
			// the n_ callbacks, which find the managed peer through this handle. TransferLocalRef
			// makes this object own the reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor last, with the same signature and argument block used for
			// allocation.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/constructor[count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TransformInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the parameterless Java constructor; the Java class must declare a
			// constructor with exactly this signature.
			const string __id = "()V";

			// Same guard as the Parcel constructor: when a handle was set before this body ran,
			// the Java object already exists and nothing is created.
			if (Handle != IntPtr.Zero)
				return;

			// The argument pointer is null because the descriptor takes no parameters; allocation,
			// linking and construction follow the same order as in the Parcel constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the callback behind Java getAs; it stays null until the runtime
		/// first asks for the handler named in the Register attribute of As.
		/// </summary>
		static Delegate cb_getAs;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name in the Register attribute and registers what
		/// it returns as the native body of getAs for Java peers of managed subclasses.
		/// </summary>
		static Delegate GetGetAsHandler ()
		{
			// Built on the first call and reused afterwards; JNINativeWrapper wraps n_GetAs so
			// that a managed exception thrown while Java is calling in is passed back to Java
			// instead of crossing JNI unhandled.
			if (cb_getAs == null)
				cb_getAs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAs);
			return cb_getAs;
		}

		/// <summary>
		/// Runs when Java calls getAs on the peer of a managed subclass; it finds the managed
		/// object and reads As through the virtual property, so an override supplies the value Java
		/// receives.
		/// </summary>
		static double n_GetAs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the Java caller's frame; the managed
			// side must not release it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.As;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setAs callback, filled on first request like cb_getAs.
		/// </summary>
		static Delegate cb_setAs_D;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the As setter; it creates the wrapped
		/// delegate once and returns the same object on every later call.
		/// </summary>
		static Delegate GetSetAs_DHandler ()
		{
			if (cb_setAs_D == null)
				cb_setAs_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAs_D);
			return cb_setAs_D;
		}

		/// <summary>
		/// Java's setAs arrives here with the double already unboxed; it goes to the virtual
		/// setter, so an override sees the raw value and, without one, the value is passed back to
		/// the Java implementation.
		/// </summary>
		static void n_SetAs_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.As = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getAs' and count(parameter)=0]"
		public virtual unsafe double As {
			// Links the getter to Java getAs with descriptor ()D, one double returned and no
			// arguments, and names GetGetAsHandler as the source of its callback.
			[Register ("getAs", "()D", "GetGetAsHandler")]
			get {
				// The identifier joins the Java method name and its descriptor with a dot; the
				// shared table looks up the method ID from both parts.
				const string __id = "getAs.()D";
				// Each read is a JNI call to the Java object, so the value always reflects what
				// Java holds, including changes made on the Java side since the last read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			// Binds the setter to setAs with descriptor (D)V: one double in, nothing returned.
			[Register ("setAs", "(D)V", "GetSetAs_DHandler")]
			set {
				const string __id = "setAs.(D)V";
				// The argument lives in a stack slot only for this call; that suffices because JNI
				// passes primitives by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					// Writes straight to the Java object; no managed copy exists, so the next get
					// returns whatever Java stored.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getAt callback, empty until the runtime requests GetGetAtHandler.
		/// </summary>
		static Delegate cb_getAt;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the As handlers: the first call creates the wrapped delegate and
		/// later calls reuse it.
		/// </summary>
		static Delegate GetGetAtHandler ()
		{
			if (cb_getAt == null)
				cb_getAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetAt);
			return cb_getAt;
		}

		/// <summary>
		/// Because this callback reads the At property rather than calling Java directly, a managed
		/// subclass that overrides At answers Java's getAt with its own value.
		/// </summary>
		static double n_GetAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.At;
		}
		#pragma warning restore 0169

		static Delegate cb_setAt_D;
		#pragma warning disable 0169
		static Delegate GetSetAt_DHandler ()
		{
			if (cb_setAt_D == null)
				cb_setAt_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetAt_D);
			return cb_setAt_D;
		}

		/// <summary>
		/// Java's setAt lands here; the double is handed over unchanged, with no range or NaN
		/// checks on the managed side.
		/// </summary>
		static void n_SetAt_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.At = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getAt' and count(parameter)=0]"
		public virtual unsafe double At {
			// Descriptor ()D: At is read from Java as a double with no arguments.
			[Register ("getAt", "()D", "GetGetAtHandler")]
			get {
				const string __id = "getAt.()D";
				// A fresh JNI call on every read; two reads in a row can differ if Java changed
				// the value in between.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAt", "(D)V", "GetSetAt_DHandler")]
			set {
				// Names setAt taking one double; the name and descriptor must both match the Java
				// method for the lookup to succeed.
				const string __id = "setAt.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					// Any check or rounding of the value happens in Java setAt, not here.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBs callback.
		/// </summary>
		static Delegate cb_getBs;
		#pragma warning disable 0169
		static Delegate GetGetBsHandler ()
		{
			if (cb_getBs == null)
				cb_getBs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetBs);
			return cb_getBs;
		}

		/// <summary>
		/// A primitive return: the double goes back to Java by value, so unlike the object-typed
		/// properties no local reference is created.
		/// </summary>
		static double n_GetBs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bs;
		}
		#pragma warning restore 0169

		static Delegate cb_setBs_D;
		#pragma warning disable 0169
		static Delegate GetSetBs_DHandler ()
		{
			if (cb_setBs_D == null)
				cb_setBs_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetBs_D);
			return cb_setBs_D;
		}

		/// <summary>
		/// Entry for Java setBs on a managed subclass peer; it routes through the virtual Bs
		/// setter.
		/// </summary>
		static void n_SetBs_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bs = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getBs' and count(parameter)=0]"
		public virtual unsafe double Bs {
			// Links the getter to getBs with a double result and names its callback handler.
			[Register ("getBs", "()D", "GetGetBsHandler")]
			get {
				const string __id = "getBs.()D";
				// The invoke helper must match the D return type in the descriptor;
				// InvokeVirtualDoubleMethod reads the result as a JNI double.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBs", "(D)V", "GetSetBs_DHandler")]
			set {
				const string __id = "setBs.(D)V";
				// Setters allocate their argument with stackalloc, which is why each property is
				// declared unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getBt callback, created on demand.
		/// </summary>
		static Delegate cb_getBt;
		#pragma warning disable 0169
		static Delegate GetGetBtHandler ()
		{
			if (cb_getBt == null)
				cb_getBt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetBt);
			return cb_getBt;
		}

		/// <summary>
		/// Reads Bt through the virtual property, so an override decides what Java's getBt returns.
		/// </summary>
		static double n_GetBt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Bt;
		}
		#pragma warning restore 0169

		static Delegate cb_setBt_D;
		#pragma warning disable 0169
		static Delegate GetSetBt_DHandler ()
		{
			if (cb_setBt_D == null)
				cb_setBt_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetBt_D);
			return cb_setBt_D;
		}

		/// <summary>
		/// When a managed subclass does not override Bt, the virtual setter it reaches calls this
		/// class's Java setBt, so the value ends up stored on the Java side.
		/// </summary>
		static void n_SetBt_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bt = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getBt' and count(parameter)=0]"
		public virtual unsafe double Bt {
			[Register ("getBt", "()D", "GetGetBtHandler")]
			get {
				// Identifier for getBt with a double result.
				const string __id = "getBt.()D";
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBt", "(D)V", "GetSetBt_DHandler")]
			set {
				// Identifier for setBt with one double parameter and no result.
				const string __id = "setBt.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getComputationIndicator callback, which returns an object handle
		/// rather than a primitive.
		/// </summary>
		static Delegate cb_getComputationIndicator;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate over a Func returning IntPtr, since an object result crosses JNI as
		/// a reference handle.
		/// </summary>
		static Delegate GetGetComputationIndicatorHandler ()
		{
			if (cb_getComputationIndicator == null)
				cb_getComputationIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetComputationIndicator);
			return cb_getComputationIndicator;
		}

		/// <summary>
		/// Object-typed callback: Java gets back a raw handle instead of a managed object.
		/// </summary>
		static IntPtr n_GetComputationIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed value; the Java caller owns that reference after return.
			return JNIEnv.ToLocalJniHandle (__this.ComputationIndicator);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The field name carries the parameter's Java type and matches the handler name in the
		/// setter's Register attribute.
		/// </summary>
		static Delegate cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_;
		#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the other handlers, over an Action taking the object handle as its
		/// third argument.
		/// </summary>
		static Delegate GetSetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_Handler ()
		{
			if (cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ == null)
				cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_);
			return cb_setComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_;
		}

		/// <summary>
		/// Java's setComputationIndicator call arrives with the argument as a raw reference,
		/// wrapped before it reaches the virtual setter.
		/// </summary>
		static void n_SetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming reference is wrapped without taking ownership, since it belongs to the
			// Java caller; GetObject can return the managed object already linked to that handle.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ComputationIndicator = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getComputationIndicator' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator ComputationIndicator {
			// The descriptor returns an instance of the Java class EnumComputationIndicator; the
			// L...; form names a reference type.
			[Register ("getComputationIndicator", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;", "GetGetComputationIndicatorHandler")]
			get {
				const string __id = "getComputationIndicator.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;";
				try {
					// The call returns a local reference that must be released once used; the next
					// line passes that duty to GetObject.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over and free the local reference; a
					// null reference from Java comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumComputationIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Binds the setter to setComputationIndicator taking one EnumComputationIndicator and
			// returning nothing.
			[Register ("setComputationIndicator", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;)V", "GetSetComputationIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumComputationIndicator_Handler")]
			set {
				const string __id = "setComputationIndicator.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumComputationIndicator;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle, which Java receives as null; otherwise the wrapper's
				// handle is passed, so Java keeps a reference to the same Java object, not a copy.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDS callback.
		/// </summary>
		static Delegate cb_getDS;
		#pragma warning disable 0169
		static Delegate GetGetDSHandler ()
		{
			if (cb_getDS == null)
				cb_getDS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDS);
			return cb_getDS;
		}

		/// <summary>
		/// Reads DS through the virtual property for Java callers of getDS on a managed subclass
		/// peer.
		/// </summary>
		static double n_GetDS (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DS;
		}
		#pragma warning restore 0169

		static Delegate cb_setDS_D;
		#pragma warning disable 0169
		static Delegate GetSetDS_DHandler ()
		{
			if (cb_setDS_D == null)
				cb_setDS_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDS_D);
			return cb_setDS_D;
		}

		/// <summary>
		/// Forwards Java's setDS value to the virtual setter without changing it.
		/// </summary>
		static void n_SetDS_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DS = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDS' and count(parameter)=0]"
		public virtual unsafe double DS {
			[Register ("getDS", "()D", "GetGetDSHandler")]
			get {
				const string __id = "getDS.()D";
				// Reads DS from Java on every access; nothing is cached between calls.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDS", "(D)V", "GetSetDS_DHandler")]
			set {
				const string __id = "setDS.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new DS value as the single double argument of setDS.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDx callback, created on the first handler request.
		/// </summary>
		static Delegate cb_getDx;
		#pragma warning disable 0169
		static Delegate GetGetDxHandler ()
		{
			if (cb_getDx == null)
				cb_getDx = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDx);
			return cb_getDx;
		}

		/// <summary>
		/// Callback behind Java getDx; it resolves the peer and returns Dx as a plain double.
		/// </summary>
		static double n_GetDx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dx;
		}
		#pragma warning restore 0169

		static Delegate cb_setDx_D;
		#pragma warning disable 0169
		static Delegate GetSetDx_DHandler ()
		{
			if (cb_setDx_D == null)
				cb_setDx_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDx_D);
			return cb_setDx_D;
		}

		/// <summary>
		/// Callback behind Java setDx; it passes the double to the virtual Dx setter.
		/// </summary>
		static void n_SetDx_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dx = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDx' and count(parameter)=0]"
		public virtual unsafe double Dx {
			[Register ("getDx", "()D", "GetGetDxHandler")]
			get {
				const string __id = "getDx.()D";
				// Calls Java getDx and returns its double unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDx", "(D)V", "GetSetDx_DHandler")]
			set {
				const string __id = "setDx.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Dx value as the single double argument of setDx.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDy callback.
		/// </summary>
		static Delegate cb_getDy;
		#pragma warning disable 0169
		static Delegate GetGetDyHandler ()
		{
			if (cb_getDy == null)
				cb_getDy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDy);
			return cb_getDy;
		}

		/// <summary>
		/// Callback behind Java getDy; an override of Dy in a managed subclass supplies the result.
		/// </summary>
		static double n_GetDy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dy;
		}
		#pragma warning restore 0169

		static Delegate cb_setDy_D;
		#pragma warning disable 0169
		static Delegate GetSetDy_DHandler ()
		{
			if (cb_setDy_D == null)
				cb_setDy_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDy_D);
			return cb_setDy_D;
		}

		/// <summary>
		/// Callback behind Java setDy; the value goes through the virtual Dy setter.
		/// </summary>
		static void n_SetDy_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dy = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDy' and count(parameter)=0]"
		public virtual unsafe double Dy {
			[Register ("getDy", "()D", "GetGetDyHandler")]
			get {
				const string __id = "getDy.()D";
				// Calls Java getDy; the managed side keeps no copy.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDy", "(D)V", "GetSetDy_DHandler")]
			set {
				const string __id = "setDy.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Dy value for setDy.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDz callback.
		/// </summary>
		static Delegate cb_getDz;
		#pragma warning disable 0169
		static Delegate GetGetDzHandler ()
		{
			if (cb_getDz == null)
				cb_getDz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDz);
			return cb_getDz;
		}

		/// <summary>
		/// Callback behind Java getDz, returning Dz through the virtual property.
		/// </summary>
		static double n_GetDz (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dz;
		}
		#pragma warning restore 0169

		static Delegate cb_setDz_D;
		#pragma warning disable 0169
		static Delegate GetSetDz_DHandler ()
		{
			if (cb_setDz_D == null)
				cb_setDz_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDz_D);
			return cb_setDz_D;
		}

		/// <summary>
		/// Callback behind Java setDz, forwarding the double to the virtual Dz setter.
		/// </summary>
		static void n_SetDz_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dz = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getDz' and count(parameter)=0]"
		public virtual unsafe double Dz {
			[Register ("getDz", "()D", "GetGetDzHandler")]
			get {
				const string __id = "getDz.()D";
				// Calls Java getDz for each read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDz", "(D)V", "GetSetDz_DHandler")]
			set {
				const string __id = "setDz.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Dz value for setDz.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getEwExtension callback.
		/// </summary>
		static Delegate cb_getEwExtension;
		#pragma warning disable 0169
		static Delegate GetGetEwExtensionHandler ()
		{
			if (cb_getEwExtension == null)
				cb_getEwExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetEwExtension);
			return cb_getEwExtension;
		}

		/// <summary>
		/// Callback behind Java getEwExtension; it returns EwExtension read through the virtual
		/// property.
		/// </summary>
		static double n_GetEwExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EwExtension;
		}
		#pragma warning restore 0169

		static Delegate cb_setEwExtension_D;
		#pragma warning disable 0169
		static Delegate GetSetEwExtension_DHandler ()
		{
			if (cb_setEwExtension_D == null)
				cb_setEwExtension_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetEwExtension_D);
			return cb_setEwExtension_D;
		}

		/// <summary>
		/// Callback behind Java setEwExtension; it hands the double to the virtual setter.
		/// </summary>
		static void n_SetEwExtension_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EwExtension = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getEwExtension' and count(parameter)=0]"
		public virtual unsafe double EwExtension {
			[Register ("getEwExtension", "()D", "GetGetEwExtensionHandler")]
			get {
				const string __id = "getEwExtension.()D";
				// Each read of EwExtension is a JNI call to Java getEwExtension.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEwExtension", "(D)V", "GetSetEwExtension_DHandler")]
			set {
				const string __id = "setEwExtension.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new EwExtension value as one double for setEwExtension.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getHeightIndicator callback, whose result is an object handle.
		/// </summary>
		static Delegate cb_getHeightIndicator;
		#pragma warning disable 0169
		static Delegate GetGetHeightIndicatorHandler ()
		{
			if (cb_getHeightIndicator == null)
				cb_getHeightIndicator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeightIndicator);
			return cb_getHeightIndicator;
		}

		/// <summary>
		/// Callback behind Java getHeightIndicator; the managed value has to be turned back into a
		/// JNI reference before it is returned.
		/// </summary>
		static IntPtr n_GetHeightIndicator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the Java object behind HeightIndicator, owned
			// by the Java caller after return.
			return JNIEnv.ToLocalJniHandle (__this.HeightIndicator);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setHeightIndicator callback; its name carries the
		/// EnumHeightIndicator parameter type.
		/// </summary>
		static Delegate cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_;
		#pragma warning disable 0169
		static Delegate GetSetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_Handler ()
		{
			if (cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ == null)
				cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_);
			return cb_setHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_;
		}

		static void n_SetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming EnumHeightIndicator reference without taking ownership; the Java
			// caller still owns it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HeightIndicator = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getHeightIndicator' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator HeightIndicator {
			// The descriptor returns an instance of the Java class EnumHeightIndicator.
			[Register ("getHeightIndicator", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;", "GetGetHeightIndicatorHandler")]
			get {
				const string __id = "getHeightIndicator.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;";
				try {
					// Returns a local reference that the next line hands over for release.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes the wrapper free the local reference; Java null comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHeightIndicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHeightIndicator", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;)V", "GetSetHeightIndicator_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHeightIndicator_Handler")]
			set {
				const string __id = "setHeightIndicator.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHeightIndicator;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, any other value as the handle of its Java
				// object.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getHorQuality callback.
		/// </summary>
		static Delegate cb_getHorQuality;
		#pragma warning disable 0169
		static Delegate GetGetHorQualityHandler ()
		{
			if (cb_getHorQuality == null)
				cb_getHorQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHorQuality);
			return cb_getHorQuality;
		}

		/// <summary>
		/// Callback behind Java getHorQuality; it returns a new local reference to the Java object
		/// behind HorQuality.
		/// </summary>
		static IntPtr n_GetHorQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HorQuality);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setHorQuality callback, keyed by the EnumHelmertMolodemskiQuality
		/// parameter type.
		/// </summary>
		static Delegate cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		#pragma warning disable 0169
		static Delegate GetSetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler ()
		{
			if (cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ == null)
				cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_);
			return cb_setHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		}

		static void n_SetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming EnumHelmertMolodemskiQuality reference without taking ownership
			// before the virtual setter receives it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HorQuality = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getHorQuality' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality HorQuality {
			// HorQuality and VerQuality share the type EnumHelmertMolodemskiQuality but bind to
			// separate Java getters and setters.
			[Register ("getHorQuality", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "GetGetHorQualityHandler")]
			get {
				const string __id = "getHorQuality.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as EnumHelmertMolodemskiQuality and lets the
					// wrapper release the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setHorQuality", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V", "GetSetHorQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler")]
			set {
				const string __id = "setHorQuality.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the value's own Java handle, or a zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getIds callback, whose result is a Java int.
		/// </summary>
		static Delegate cb_getIds;
		#pragma warning disable 0169
		static Delegate GetGetIdsHandler ()
		{
			if (cb_getIds == null)
				cb_getIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIds);
			return cb_getIds;
		}

		/// <summary>
		/// Callback behind Java getIds; the int is returned by value.
		/// </summary>
		static int n_GetIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Ids;
		}
		#pragma warning restore 0169

		static Delegate cb_setIds_I;
		#pragma warning disable 0169
		static Delegate GetSetIds_IHandler ()
		{
			if (cb_setIds_I == null)
				cb_setIds_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIds_I);
			return cb_setIds_I;
		}

		/// <summary>
		/// Callback behind Java setIds; the int passes through unchanged, with no range check here.
		/// </summary>
		static void n_SetIds_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Ids = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getIds' and count(parameter)=0]"
		public virtual unsafe int Ids {
			// Descriptor ()I: Ids is a 32-bit Java int read with no arguments.
			[Register ("getIds", "()I", "GetGetIdsHandler")]
			get {
				const string __id = "getIds.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setIds", "(I)V", "GetSetIds_IHandler")]
			set {
				const string __id = "setIds.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Ids value as the single int argument of setIds.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLatitude callback.
		/// </summary>
		static Delegate cb_getLatitude;
		#pragma warning disable 0169
		static Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Callback behind Java getLatitude; it returns the double from the virtual Latitude
		/// property.
		/// </summary>
		static double n_GetLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Latitude;
		}
		#pragma warning restore 0169

		static Delegate cb_setLatitude_D;
		#pragma warning disable 0169
		static Delegate GetSetLatitude_DHandler ()
		{
			if (cb_setLatitude_D == null)
				cb_setLatitude_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLatitude_D);
			return cb_setLatitude_D;
		}

		/// <summary>
		/// Callback behind Java setLatitude; the value is forwarded with no range check on the
		/// managed side.
		/// </summary>
		static void n_SetLatitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Latitude = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getLatitude' and count(parameter)=0]"
		public virtual unsafe double Latitude {
			[Register ("getLatitude", "()D", "GetGetLatitudeHandler")]
			get {
				const string __id = "getLatitude.()D";
				// Each read of Latitude is a JNI call to Java getLatitude.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLatitude", "(D)V", "GetSetLatitude_DHandler")]
			set {
				const string __id = "setLatitude.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Latitude value as the one double argument of setLatitude.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLongitude callback.
		/// </summary>
		static Delegate cb_getLongitude;
		#pragma warning disable 0169
		static Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLongitude);
			return cb_getLongitude;
		}

		/// <summary>
		/// Callback behind Java getLongitude, reading Longitude through the virtual property.
		/// </summary>
		static double n_GetLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Longitude;
		}
		#pragma warning restore 0169

		static Delegate cb_setLongitude_D;
		#pragma warning disable 0169
		static Delegate GetSetLongitude_DHandler ()
		{
			if (cb_setLongitude_D == null)
				cb_setLongitude_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLongitude_D);
			return cb_setLongitude_D;
		}

		/// <summary>
		/// Callback behind Java setLongitude, forwarding the double unchanged.
		/// </summary>
		static void n_SetLongitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Longitude = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getLongitude' and count(parameter)=0]"
		public virtual unsafe double Longitude {
			[Register ("getLongitude", "()D", "GetGetLongitudeHandler")]
			get {
				const string __id = "getLongitude.()D";
				// Calls Java getLongitude on every read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLongitude", "(D)V", "GetSetLongitude_DHandler")]
			set {
				const string __id = "setLongitude.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Longitude value for setLongitude.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getNsExtension callback.
		/// </summary>
		static Delegate cb_getNsExtension;
		#pragma warning disable 0169
		static Delegate GetGetNsExtensionHandler ()
		{
			if (cb_getNsExtension == null)
				cb_getNsExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetNsExtension);
			return cb_getNsExtension;
		}

		/// <summary>
		/// Callback behind Java getNsExtension; it returns NsExtension through the virtual
		/// property.
		/// </summary>
		static double n_GetNsExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NsExtension;
		}
		#pragma warning restore 0169

		static Delegate cb_setNsExtension_D;
		#pragma warning disable 0169
		static Delegate GetSetNsExtension_DHandler ()
		{
			if (cb_setNsExtension_D == null)
				cb_setNsExtension_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetNsExtension_D);
			return cb_setNsExtension_D;
		}

		/// <summary>
		/// Callback behind Java setNsExtension; it hands the double to the virtual setter.
		/// </summary>
		static void n_SetNsExtension_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NsExtension = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getNsExtension' and count(parameter)=0]"
		public virtual unsafe double NsExtension {
			[Register ("getNsExtension", "()D", "GetGetNsExtensionHandler")]
			get {
				const string __id = "getNsExtension.()D";
				// Each read of NsExtension is a JNI call to Java getNsExtension.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setNsExtension", "(D)V", "GetSetNsExtension_DHandler")]
			set {
				const string __id = "setNsExtension.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new NsExtension value for setNsExtension.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getR1 callback.
		/// </summary>
		static Delegate cb_getR1;
		#pragma warning disable 0169
		static Delegate GetGetR1Handler ()
		{
			if (cb_getR1 == null)
				cb_getR1 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetR1);
			return cb_getR1;
		}

		/// <summary>
		/// Callback behind Java getR1, returning R1 through the virtual property.
		/// </summary>
		static double n_GetR1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.R1;
		}
		#pragma warning restore 0169

		static Delegate cb_setR1_D;
		#pragma warning disable 0169
		static Delegate GetSetR1_DHandler ()
		{
			if (cb_setR1_D == null)
				cb_setR1_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetR1_D);
			return cb_setR1_D;
		}

		/// <summary>
		/// Callback behind Java setR1, forwarding the double to the virtual R1 setter.
		/// </summary>
		static void n_SetR1_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.R1 = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR1' and count(parameter)=0]"
		public virtual unsafe double R1 {
			[Register ("getR1", "()D", "GetGetR1Handler")]
			get {
				const string __id = "getR1.()D";
				// Calls Java getR1 for each read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setR1", "(D)V", "GetSetR1_DHandler")]
			set {
				const string __id = "setR1.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getR2 callback.
		/// </summary>
		static Delegate cb_getR2;
		#pragma warning disable 0169
		static Delegate GetGetR2Handler ()
		{
			if (cb_getR2 == null)
				cb_getR2 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetR2);
			return cb_getR2;
		}

		/// <summary>
		/// Callback behind Java getR2, returning R2 through the virtual property.
		/// </summary>
		static double n_GetR2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.R2;
		}
		#pragma warning restore 0169

		static Delegate cb_setR2_D;
		#pragma warning disable 0169
		static Delegate GetSetR2_DHandler ()
		{
			if (cb_setR2_D == null)
				cb_setR2_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetR2_D);
			return cb_setR2_D;
		}

		/// <summary>
		/// Callback behind Java setR2, forwarding the double to the virtual R2 setter.
		/// </summary>
		static void n_SetR2_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.R2 = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR2' and count(parameter)=0]"
		public virtual unsafe double R2 {
			[Register ("getR2", "()D", "GetGetR2Handler")]
			get {
				const string __id = "getR2.()D";
				// Calls Java getR2 for each read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setR2", "(D)V", "GetSetR2_DHandler")]
			set {
				const string __id = "setR2.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getR3 callback.
		/// </summary>
		static Delegate cb_getR3;
		#pragma warning disable 0169
		static Delegate GetGetR3Handler ()
		{
			if (cb_getR3 == null)
				cb_getR3 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetR3);
			return cb_getR3;
		}

		/// <summary>
		/// Callback behind Java getR3, returning R3 through the virtual property.
		/// </summary>
		static double n_GetR3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.R3;
		}
		#pragma warning restore 0169

		static Delegate cb_setR3_D;
		#pragma warning disable 0169
		static Delegate GetSetR3_DHandler ()
		{
			if (cb_setR3_D == null)
				cb_setR3_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetR3_D);
			return cb_setR3_D;
		}

		/// <summary>
		/// Callback behind Java setR3, forwarding the double to the virtual R3 setter.
		/// </summary>
		static void n_SetR3_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.R3 = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getR3' and count(parameter)=0]"
		public virtual unsafe double R3 {
			[Register ("getR3", "()D", "GetGetR3Handler")]
			get {
				const string __id = "getR3.()D";
				// Calls Java getR3 for each read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setR3", "(D)V", "GetSetR3_DHandler")]
			set {
				const string __id = "setR3.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getSysId callback, whose result is a Java int.
		/// </summary>
		static Delegate cb_getSysId;
		#pragma warning disable 0169
		static Delegate GetGetSysIdHandler ()
		{
			if (cb_getSysId == null)
				cb_getSysId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSysId);
			return cb_getSysId;
		}

		/// <summary>
		/// Callback behind Java getSysId; the int is returned by value through the virtual SysId
		/// property.
		/// </summary>
		static int n_GetSysId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SysId;
		}
		#pragma warning restore 0169

		static Delegate cb_setSysId_I;
		#pragma warning disable 0169
		static Delegate GetSetSysId_IHandler ()
		{
			if (cb_setSysId_I == null)
				cb_setSysId_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSysId_I);
			return cb_setSysId_I;
		}

		/// <summary>
		/// Callback behind Java setSysId; any int value is passed through unchanged.
		/// </summary>
		static void n_SetSysId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SysId = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getSysId' and count(parameter)=0]"
		public virtual unsafe int SysId {
			[Register ("getSysId", "()I", "GetGetSysIdHandler")]
			get {
				const string __id = "getSysId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSysId", "(I)V", "GetSetSysId_IHandler")]
			set {
				const string __id = "setSysId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new SysId value as the single int argument of setSysId.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getVerQuality callback.
		/// </summary>
		static Delegate cb_getVerQuality;
		#pragma warning disable 0169
		static Delegate GetGetVerQualityHandler ()
		{
			if (cb_getVerQuality == null)
				cb_getVerQuality = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerQuality);
			return cb_getVerQuality;
		}

		/// <summary>
		/// Callback behind Java getVerQuality; it returns a new local reference owned by the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetVerQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VerQuality);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setVerQuality callback, keyed by the EnumHelmertMolodemskiQuality
		/// parameter type.
		/// </summary>
		static Delegate cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		#pragma warning disable 0169
		static Delegate GetSetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler ()
		{
			if (cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ == null)
				cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_);
			return cb_setVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_;
		}

		static void n_SetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference without taking ownership before the virtual VerQuality
			// setter receives it.
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality p0 = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerQuality = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getVerQuality' and count(parameter)=0]"
		public virtual unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality VerQuality {
			// Binds to getVerQuality, which returns the same Java type as getHorQuality.
			[Register ("getVerQuality", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;", "GetGetVerQualityHandler")]
			get {
				const string __id = "getVerQuality.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned reference and lets the wrapper release it; Java null
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumHelmertMolodemskiQuality> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVerQuality", "(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V", "GetSetVerQuality_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumHelmertMolodemskiQuality_Handler")]
			set {
				const string __id = "setVerQuality.(Lcom/velbevan/gnssserver/gnss/data/receiver/EnumHelmertMolodemskiQuality;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the value's Java handle, or a zero handle for null.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getXp callback.
		/// </summary>
		static Delegate cb_getXp;
		#pragma warning disable 0169
		static Delegate GetGetXpHandler ()
		{
			if (cb_getXp == null)
				cb_getXp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetXp);
			return cb_getXp;
		}

		/// <summary>
		/// Callback behind Java getXp, returning Xp through the virtual property.
		/// </summary>
		static double n_GetXp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Xp;
		}
		#pragma warning restore 0169

		static Delegate cb_setXp_D;
		#pragma warning disable 0169
		static Delegate GetSetXp_DHandler ()
		{
			if (cb_setXp_D == null)
				cb_setXp_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetXp_D);
			return cb_setXp_D;
		}

		/// <summary>
		/// Callback behind Java setXp, forwarding the double to the virtual Xp setter.
		/// </summary>
		static void n_SetXp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Xp = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getXp' and count(parameter)=0]"
		public virtual unsafe double Xp {
			[Register ("getXp", "()D", "GetGetXpHandler")]
			get {
				const string __id = "getXp.()D";
				// Calls Java getXp on every read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setXp", "(D)V", "GetSetXp_DHandler")]
			set {
				const string __id = "setXp.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getYp callback.
		/// </summary>
		static Delegate cb_getYp;
		#pragma warning disable 0169
		static Delegate GetGetYpHandler ()
		{
			if (cb_getYp == null)
				cb_getYp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetYp);
			return cb_getYp;
		}

		/// <summary>
		/// Callback behind Java getYp, returning Yp through the virtual property.
		/// </summary>
		static double n_GetYp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Yp;
		}
		#pragma warning restore 0169

		static Delegate cb_setYp_D;
		#pragma warning disable 0169
		static Delegate GetSetYp_DHandler ()
		{
			if (cb_setYp_D == null)
				cb_setYp_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetYp_D);
			return cb_setYp_D;
		}

		/// <summary>
		/// Callback behind Java setYp, forwarding the double to the virtual Yp setter.
		/// </summary>
		static void n_SetYp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Yp = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getYp' and count(parameter)=0]"
		public virtual unsafe double Yp {
			[Register ("getYp", "()D", "GetGetYpHandler")]
			get {
				const string __id = "getYp.()D";
				// Calls Java getYp on every read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setYp", "(D)V", "GetSetYp_DHandler")]
			set {
				const string __id = "setYp.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getZp callback.
		/// </summary>
		static Delegate cb_getZp;
		#pragma warning disable 0169
		static Delegate GetGetZpHandler ()
		{
			if (cb_getZp == null)
				cb_getZp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetZp);
			return cb_getZp;
		}

		/// <summary>
		/// Callback behind Java getZp, returning Zp through the virtual property.
		/// </summary>
		static double n_GetZp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Zp;
		}
		#pragma warning restore 0169

		static Delegate cb_setZp_D;
		#pragma warning disable 0169
		static Delegate GetSetZp_DHandler ()
		{
			if (cb_setZp_D == null)
				cb_setZp_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetZp_D);
			return cb_setZp_D;
		}

		/// <summary>
		/// Callback behind Java setZp, forwarding the double to the virtual Zp setter.
		/// </summary>
		static void n_SetZp_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zp = p0;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='getZp' and count(parameter)=0]"
		public virtual unsafe double Zp {
			[Register ("getZp", "()D", "GetGetZpHandler")]
			get {
				const string __id = "getZp.()D";
				// Calls Java getZp on every read.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setZp", "(D)V", "GetSetZp_DHandler")]
			set {
				const string __id = "setZp.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the new Zp value for setZp.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the describeContents callback of the Parcelable interface.
		/// </summary>
		static Delegate cb_describeContents;
		#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Lets a managed subclass that overrides DescribeContents answer Java's describeContents
		/// call.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Descriptor ()I: the Parcelable contents flags come back as a plain int computed in
			// Java.
			const string __id = "describeContents.()I";
			// The int from Java is returned unchanged; no managed logic goes into it.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Delegate cache for the readFromParcel callback.
		/// </summary>
		static Delegate cb_readFromParcel_Landroid_os_Parcel_;
		#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java's readFromParcel on a managed subclass peer arrives here with the parcel as a raw
		/// reference.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the parcel without taking ownership, since the Java caller still holds it.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		public virtual unsafe void ReadFromParcel (global::Android.OS.Parcel p0)
		{
			// Binds to Java readFromParcel taking one android.os.Parcel; which values are read,
			// and in what order, is decided by that Java method.
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null parcel is sent as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				// Only hands the parcel to Java; the managed side stores nothing read from it.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the writeToParcel callback, which takes a parcel and an int of flags.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java's writeToParcel on a managed subclass peer lands here with a parcel reference and
		/// raw int flags.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.TransformInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The int is cast to ParcelableWriteFlags without a check, so flag bits that the enum
			// does not name pass through unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Goes through the virtual WriteToParcel, so an override decides what is written.
			__this.WriteToParcel (p0, p1);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/class[@name='TransformInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			// Descriptor (Landroid/os/Parcel;I)V: a parcel and an int in, nothing returned.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			// Two slots in descriptor order: the parcel handle first, then the flags.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The flags travel back to Java as their plain int value, the reverse of the cast in
			// the callback.
			__args [1] = new JniArgumentValue ((int) p1);
			try {
				// Java writeToParcel does the writing; this wrapper only passes the parcel and
				// flags.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
