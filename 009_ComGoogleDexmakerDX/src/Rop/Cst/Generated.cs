/*
 * Exposes Java constant-pool, typed-constant, zero-constant and access-flag classes to .NET code
 * by forwarding every managed call through JNI to the Java object or class behind a handle.
 * IConstantPoolInvoker wraps any Java object that implements the pool interface. It holds a global
 * reference to that object's concrete class and looks up JNI method IDs against it one at a time,
 * and its static n_* callbacks carry calls the other way, from Java into a managed implementation.
 * The other types resolve each Java method through a static JniPeerMembers table using
 * "name.signature" strings. Object results arrive as local references whose ownership passes to
 * the returned wrapper, so callers never free them by hand.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {

	/// <summary>
	/// Wraps a Java object whose class implements the constant-pool interface when no more specific
	/// managed type exists for it. DoNotGenerateAcw tells the Android build not to create a
	/// Java-side counterpart for this type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/cst/ConstantPool", DoNotGenerateAcw=true)]
	internal class IConstantPoolInvoker : global::Java.Lang.Object, IConstantPool {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, set once in the
		/// constructor. The per-instance method IDs are looked up against it, and Dispose releases
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle typed as the interface. `new` hides the
		/// inherited static so callers get IConstantPool back instead of Java.Lang.Object. The
		/// transfer argument decides whether the wrapper takes over the reference.
		/// </summary>
		public static new global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before any wrapper state exists. The exception message names the object's real
		/// Java class next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, not the concrete one, so any implementing
			// class passes this check.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle),
						"com.google.dexmaker.dx.rop.cst.ConstantPool"));
			return handle;
		}

		/// <summary>
		/// Deletes the cached class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose call skips DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConstantPoolInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference so later calls on other frames or
			// threads can still use it. The local one is then deleted so it does not hold a slot
			// in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Peer-member table keyed to the interface name. In this class it only feeds
		/// JniPeerMembers, ThresholdType and the Validate check, while method calls use class_ref
		/// and the cached IDs below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/rop/cst/ConstantPool", typeof (IConstantPoolInvoker));

		/// <summary>
		/// Handle of the Java interface class, taken from the peer-member table and used for the
		/// IsInstanceOf check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the object's concrete Java class rather than the interface,
		/// matching the class the method IDs were resolved on.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lazily built delegate that lets Java code call Get on a managed implementation. It is
		/// static, so one delegate serves every instance once the handler has created it.
		/// </summary>
		static Delegate cb_get_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper wraps n_Get_I so it can be handed to the Java runtime as a native
		/// method.
		/// </summary>
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get_I);
			return cb_get_I;
		}

		/// <summary>
		/// Entry point for calls from Java into managed code. It looks up the managed peer for the
		/// caller's handle with DoNotTransfer, because that reference still belongs to the caller's
		/// JNI frame. It then calls Get and turns the result back into a local JNI handle for Java
		/// to own.
		/// </summary>
		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for get(int), resolved on first use. Zero means "not looked up yet". It is
		/// cached per instance because each instance may wrap a different concrete class.
		/// </summary>
		IntPtr id_get_I;
		/// <summary>
		/// Calls Java get(int) on the wrapped object. For example, Get(3) stores 3 in the one-slot
		/// argument array, invokes get through CallObjectMethod and wraps the returned reference as
		/// a Constant. The method ID must be resolved against class_ref before the call.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get (int p0)
		{
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;");
			// The argument array lives on the stack for this call only, so no heap allocation or
			// pinning is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, which deletes
			// it. If Java returns null, the handle is zero and GetObject yields null.
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (JNIEnv.CallObjectMethod  (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for get0Ok, built on first request like cb_get_I.
		/// </summary>
		static Delegate cb_get0Ok_I;
#pragma warning disable 0169
		static Delegate GetGet0Ok_IHandler ()
		{
			if (cb_get0Ok_I == null)
				cb_get0Ok_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Get0Ok_I);
			return cb_get0Ok_I;
		}

		/// <summary>
		/// Java-to-managed entry for get0Ok. It follows the same ownership steps as n_Get_I: borrow
		/// the caller's reference, return a fresh local one.
		/// </summary>
		static IntPtr n_Get0Ok_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.Get0Ok (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for get0Ok(int), looked up lazily against this instance's concrete class.
		/// </summary>
		IntPtr id_get0Ok_I;
		/// <summary>
		/// Same call path as Get, but invokes Java get0Ok with the given index and wraps whatever
		/// Constant reference comes back.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get0Ok (int p0)
		{
			if (id_get0Ok_I == IntPtr.Zero)
				id_get0Ok_I = JNIEnv.GetMethodID (class_ref, "get0Ok", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (JNIEnv.CallObjectMethod  (Handle, id_get0Ok_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for getOrNull, created once by the handler below.
		/// </summary>
		static Delegate cb_getOrNull_I;
#pragma warning disable 0169
		static Delegate GetGetOrNull_IHandler ()
		{
			if (cb_getOrNull_I == null)
				cb_getOrNull_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetOrNull_I);
			return cb_getOrNull_I;
		}

		/// <summary>
		/// Java-to-managed entry for getOrNull. The managed result is converted to a local handle
		/// before it is returned to Java.
		/// </summary>
		static IntPtr n_GetOrNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle ( __this.GetOrNull (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getOrNull(int), zero until the first call resolves it.
		/// </summary>
		IntPtr id_getOrNull_I;
		/// <summary>
		/// Invokes Java getOrNull with the index. A null result reaches the caller as a null
		/// Constant because the zero handle is passed through GetObject.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant GetOrNull (int p0)
		{
			if (id_getOrNull_I == IntPtr.Zero)
				id_getOrNull_I = JNIEnv.GetMethodID (class_ref, "getOrNull", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Google.Dexmaker.DX.Rop.Cst.Constant __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (JNIEnv.CallObjectMethod  (Handle, id_getOrNull_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate cache for size, whose native signature returns a plain int.
		/// </summary>
		static Delegate cb_size;
#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Java-to-managed entry for size. The int result goes back to Java directly, so no handle
		/// conversion or ownership transfer is involved.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.IConstantPool> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Size ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for size(), resolved once per instance on first use.
		/// </summary>
		IntPtr id_size;
		/// <summary>
		/// The Java int comes back by value, so no wrapper or reference cleanup is needed. The
		/// method takes no arguments, so no argument array is built.
		/// </summary>
		public int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_size);
		}

	}

	/// <summary>
	/// Binding for the Java class StdConstantPool. It extends the MutabilityControl binding and
	/// implements IConstantPool, so code typed against the interface can use either this class or
	/// the invoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/cst/StdConstantPool", DoNotGenerateAcw=true)]
	public sealed class StdConstantPool : global::Com.Google.Dexmaker.DX.Util.MutabilityControl, IConstantPool {

		/// <summary>
		/// Lookup table for this class's Java methods and constructor. Every member below passes it
		/// a "name.signature" id, and it resolves the matching Java method.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/StdConstantPool", typeof (StdConstantPool));

		/// <summary>
		/// Handle of the StdConstantPool Java class, shared by all instances.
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
		/// Unlike the invoker, the threshold class here is the static class handle, because this
		/// binding always stands for the same Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java StdConstantPool, for example one returned from a Java call. The
		/// transfer argument says whether this wrapper owns the reference.
		/// </summary>
		internal StdConstantPool (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/constructor[@name='StdConstantPool' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe StdConstantPool (int size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so creating and
			// binding a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the size into the single int argument of the Java (I)V constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Starts the Java object for the runtime type of this wrapper with the (I)V signature
			// and returns its local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance so the new Java object is already
			// tied to this managed peer when its constructor body runs. SetHandle takes ownership
			// of the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get (int n)
		{
			// Identifier combining the Java method name and its JNI signature. The peer-member
			// table uses it to find the method.
			const string __id = "get.(I)Lcom/google/dexmaker/dx/rop/cst/Constant;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Abstract-style invocation dispatches virtually on the Java object, so whatever get
			// the object's class provides is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/method[@name='get0Ok' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get0Ok", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get0Ok (int n)
		{
			// Same lookup scheme as Get, naming the Java method get0Ok with an int parameter.
			const string __id = "get0Ok.(I)Lcom/google/dexmaker/dx/rop/cst/Constant;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// Virtual Java call with n as the only argument. The returned local reference is
			// wrapped below and then owned by the wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/method[@name='getOrNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOrNull", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant GetOrNull (int n)
		{
			// Identifier for the Java getOrNull(int) method returning a Constant.
			const string __id = "getOrNull.(I)Lcom/google/dexmaker/dx/rop/cst/Constant;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A zero handle from Java becomes a null Constant here, and any other handle becomes a
			// wrapper that owns the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			// Identifier for Java set(int, Constant) returning void.
			const string __id = "set.(ILcom/google/dexmaker/dx/rop/cst/Constant;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			// A null cst is sent as a zero handle, which Java receives as null. Otherwise the cast
			// to Java.Lang.Object exposes the handle of the object behind the wrapper.
			__args [1] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// Void call, so there is no result to wrap.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='StdConstantPool']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			// Identifier for Java size() returning int.
			const string __id = "size.()I";
			// Passes null for the argument pointer because size takes no parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

	}

	/// <summary>
	/// Binding for the abstract Java class TypedConstant, built on the Constant binding. Because it
	/// is abstract, Java instances without their own binding are wrapped through
	/// TypedConstantInvoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/cst/TypedConstant", DoNotGenerateAcw=true)]
	public abstract class TypedConstant : global::Com.Google.Dexmaker.DX.Rop.Cst.Constant {

		/// <summary>
		/// Lookup table for TypedConstant's Java members. The properties below go through it by
		/// "name.signature" id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/TypedConstant", typeof (TypedConstant));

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
		/// Wraps an existing Java reference. It is protected so only subclasses such as the invoker
		/// can call it.
		/// </summary>
		protected TypedConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/constructor[@name='TypedConstant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TypedConstant ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this peer was bound to a Java object before this
			// constructor ran, so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the actual runtime type of this wrapper, then binds it
			// and runs its ()V constructor in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='getBasicFrameType' and count(parameter)=0]"
		public unsafe int BasicFrameType {
			[Register ("getBasicFrameType", "()I", "GetGetBasicFrameTypeHandler")]
			get {
				const string __id = "getBasicFrameType.()I";
				// Nonvirtual invocation runs TypedConstant's own getBasicFrameType even if the
				// Java object's class overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='getBasicType' and count(parameter)=0]"
		public unsafe int BasicType {
			[Register ("getBasicType", "()I", "GetGetBasicTypeHandler")]
			get {
				const string __id = "getBasicType.()I";
				// Also nonvirtual: the TypedConstant implementation of getBasicType is called
				// directly and its int is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='isConstant' and count(parameter)=0]"
		public unsafe bool IsConstant {
			[Register ("isConstant", "()Z", "GetIsConstantHandler")]
			get {
				const string __id = "isConstant.()Z";
				// Nonvirtual call to TypedConstant.isConstant, converted from the Java boolean.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}

	/// <summary>
	/// Concrete managed type for wrapping Java objects of any TypedConstant subclass that has no
	/// binding of its own. Its overrides forward the abstract members to Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/cst/TypedConstant", DoNotGenerateAcw=true)]
	internal class TypedConstantInvoker : global::Com.Google.Dexmaker.DX.Rop.Cst.TypedConstant {

		public TypedConstantInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// `new` hides the base table, so this type's JniPeerMembers and ThresholdType report the
		/// invoker type while still naming the same Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/TypedConstant", typeof (TypedConstantInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='isCategory2' and count(parameter)=0]"
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// Dispatches virtually, so the Java subclass's isCategory2 supplies the result.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0)
		{
			// Identifier for compareTo0, which takes a Constant and returns an int.
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is passed to Java as a zero handle, that is, a Java null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The int result from the Java subclass's compareTo0 is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			// Virtual call to the subclass's typeName. The result is a local reference to a Java
			// string.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString copies the Java string into a .NET string. With TransferLocalRef it also
			// takes over the local reference and releases it.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='TypedConstant']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// Virtual call to the subclass's toHuman, handled the same way as TypeName.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Binding for the Java class Zeroes. Apart from the wrapping constructor, its only member is
	/// the static ZeroFor call.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/cst/Zeroes", DoNotGenerateAcw=true)]
	public sealed class Zeroes : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for Zeroes. ZeroFor uses its StaticMethods view because there is no
		/// instance to call on.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/Zeroes", typeof (Zeroes));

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
		/// Wraps an existing Java reference. It is internal, so outside code cannot create Zeroes
		/// wrappers itself.
		/// </summary>
		internal Zeroes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='Zeroes']/method[@name='zeroFor' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("zeroFor", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/Constant;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant ZeroFor (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			const string __id = "zeroFor.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/Constant;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null type is passed as a zero handle. Otherwise the handle of the Java Type object
			// is passed.
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// Static invocation on the Zeroes class, with no receiver object.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned Constant reference and takes ownership of it. A zero handle
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
namespace Com.Google.Dexmaker.DX.Rop.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']"
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/rop/code/AccessFlags", DoNotGenerateAcw=true)]
	public sealed class AccessFlags : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_ABSTRACT']"
		[Register ("ACC_ABSTRACT")]
		public const int AccAbstract = (int) 1024;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_ANNOTATION']"
		[Register ("ACC_ANNOTATION")]
		public const int AccAnnotation = (int) 8192;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_BRIDGE']"
		[Register ("ACC_BRIDGE")]
		public const int AccBridge = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_CONSTRUCTOR']"
		[Register ("ACC_CONSTRUCTOR")]
		public const int AccConstructor = (int) 65536;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_DECLARED_SYNCHRONIZED']"
		[Register ("ACC_DECLARED_SYNCHRONIZED")]
		public const int AccDeclaredSynchronized = (int) 131072;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_ENUM']"
		[Register ("ACC_ENUM")]
		public const int AccEnum = (int) 16384;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_FINAL']"
		[Register ("ACC_FINAL")]
		public const int AccFinal = (int) 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_INTERFACE']"
		[Register ("ACC_INTERFACE")]
		public const int AccInterface = (int) 512;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_NATIVE']"
		[Register ("ACC_NATIVE")]
		public const int AccNative = (int) 256;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_PRIVATE']"
		[Register ("ACC_PRIVATE")]
		public const int AccPrivate = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_PROTECTED']"
		[Register ("ACC_PROTECTED")]
		public const int AccProtected = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_PUBLIC']"
		[Register ("ACC_PUBLIC")]
		public const int AccPublic = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_STATIC']"
		[Register ("ACC_STATIC")]
		public const int AccStatic = (int) 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_STRICT']"
		[Register ("ACC_STRICT")]
		public const int AccStrict = (int) 2048;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_SUPER']"
		[Register ("ACC_SUPER")]
		public const int AccSuper = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_SYNCHRONIZED']"
		[Register ("ACC_SYNCHRONIZED")]
		public const int AccSynchronized = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_SYNTHETIC']"
		[Register ("ACC_SYNTHETIC")]
		public const int AccSynthetic = (int) 4096;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_TRANSIENT']"
		[Register ("ACC_TRANSIENT")]
		public const int AccTransient = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_VARARGS']"
		[Register ("ACC_VARARGS")]
		public const int AccVarargs = (int) 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='ACC_VOLATILE']"
		[Register ("ACC_VOLATILE")]
		public const int AccVolatile = (int) 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='CLASS_FLAGS']"
		[Register ("CLASS_FLAGS")]
		public const int ClassFlags = (int) 30257;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='FIELD_FLAGS']"
		[Register ("FIELD_FLAGS")]
		public const int FieldFlags = (int) 20703;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='INNER_CLASS_FLAGS']"
		[Register ("INNER_CLASS_FLAGS")]
		public const int InnerClassFlags = (int) 30239;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/field[@name='METHOD_FLAGS']"
		[Register ("METHOD_FLAGS")]
		public const int MethodFlags = (int) 204287;

		/// <summary>
		/// The flag values above are C# constants, so they are copied into calling code at build
		/// time and reading them needs no JNI call. Only the static methods below go through this
		/// table. Several constants share a bit value: 32, 64 and 128 each appear under two names.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/AccessFlags", typeof (AccessFlags));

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
		/// Wraps an existing Java reference. Every operation in this class is a static method or a
		/// constant, so no instance state is used.
		/// </summary>
		internal AccessFlags (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='classString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("classString", "(I)Ljava/lang/String;", "")]
		public static unsafe string ClassString (int flags)
		{
			// Identifier for the static Java classString(int), which returns a String.
			const string __id = "classString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			// Static call with the flag word as its one argument. For example,
			// ClassString(AccPublic | AccFinal) passes 1 | 16 = 17.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Copies the returned Java string into .NET and releases the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='fieldString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fieldString", "(I)Ljava/lang/String;", "")]
		public static unsafe string FieldString (int flags)
		{
			// Identifier for fieldString(int). The flow is the same as ClassString: static call,
			// then string conversion with ownership transfer.
			const string __id = "fieldString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='innerClassString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("innerClassString", "(I)Ljava/lang/String;", "")]
		public static unsafe string InnerClassString (int flags)
		{
			// Identifier for innerClassString(int). It passes the flags through unchanged and
			// converts the returned string.
			const string __id = "innerClassString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isAbstract' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAbstract", "(I)Z", "")]
		public static unsafe bool IsAbstract (int flags)
		{
			// Each Is* method sends the whole flag word to the Java static method and returns its
			// boolean. For example, IsAbstract(AccAbstract | AccPublic) sends 1024 | 1 = 1025.
			const string __id = "isAbstract.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isAnnotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isAnnotation", "(I)Z", "")]
		public static unsafe bool IsAnnotation (int flags)
		{
			// Identifier for isAnnotation(int). The test itself runs in Java, and only the boolean
			// result crosses back.
			const string __id = "isAnnotation.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isDeclaredSynchronized' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isDeclaredSynchronized", "(I)Z", "")]
		public static unsafe bool IsDeclaredSynchronized (int flags)
		{
			// Identifier for isDeclaredSynchronized(int). The flag word is passed exactly as
			// given, with no masking on the managed side.
			const string __id = "isDeclaredSynchronized.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isNative' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isNative", "(I)Z", "")]
		public static unsafe bool IsNative (int flags)
		{
			// Identifier for isNative(int). The managed side only packs the int and unwraps the
			// boolean.
			const string __id = "isNative.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isPrivate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPrivate", "(I)Z", "")]
		public static unsafe bool IsPrivate (int flags)
		{
			// Identifier for isPrivate(int), called statically with the flag word.
			const string __id = "isPrivate.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isProtected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isProtected", "(I)Z", "")]
		public static unsafe bool IsProtected (int flags)
		{
			// Identifier for isProtected(int), called statically with the flag word.
			const string __id = "isProtected.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isPublic' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isPublic", "(I)Z", "")]
		public static unsafe bool IsPublic (int flags)
		{
			// Identifier for isPublic(int). For example, IsPublic(AccPublic | AccStatic) sends 1 |
			// 8 = 9.
			const string __id = "isPublic.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isStatic' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isStatic", "(I)Z", "")]
		public static unsafe bool IsStatic (int flags)
		{
			// Identifier for isStatic(int), called statically with the flag word.
			const string __id = "isStatic.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='isSynchronized' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isSynchronized", "(I)Z", "")]
		public static unsafe bool IsSynchronized (int flags)
		{
			// Identifier for isSynchronized(int). AccSynchronized and AccSuper share the value 32,
			// so the same word reaches Java whichever name built it.
			const string __id = "isSynchronized.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='AccessFlags']/method[@name='methodString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("methodString", "(I)Ljava/lang/String;", "")]
		public static unsafe string MethodString (int flags)
		{
			// Identifier for methodString(int), which returns a String. It is converted and its
			// local reference released exactly as in ClassString.
			const string __id = "methodString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flags);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

}
