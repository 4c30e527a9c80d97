/*
 * Exposes several Java constant classes from the dexmaker dx rop cst package to C# through JNI:
 * the literal base CstLiteralBits, the 64-bit literal CstLong, the member reference base
 * CstMemberRef, the method reference CstMethodRef and the name-and-type pair CstNat. Each wrapper
 * holds a JNI handle to its Java object and forwards every property and method to Java by a
 * "name.signature" string resolved through a per-class static JniPeerMembers table. Calls also
 * flow the other way for CstLiteralBits and CstMemberRef: lazily built handler delegates, named in
 * Register attributes, let Java reach overridable members implemented in C#. Abstract types get
 * internal Invoker subclasses whose overrides dispatch to Java, so a Java object of an unwrapped
 * subclass can still be held. Java object results arrive as local references whose ownership
 * passes to the new wrapper or string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {
/// <summary>
/// Abstract wrapper for a typed constant whose value can be read as raw int or long bits and
/// range-checked; concrete subclasses in C# implement the abstract members, and Java calls reach
/// them through the native handlers below.
/// </summary>
[Register ("com/google/dexmaker/dx/rop/cst/CstLiteralBits", DoNotGenerateAcw=true)]
public abstract class CstLiteralBits : global::Com.Google.Dexmaker.DX.Rop.Cst.TypedConstant {

	/// <summary>
	/// Cached delegates, one per Java method Java may call back into; each stays null until its
	/// Get...Handler first runs and is then reused for the process lifetime.
	/// </summary>
	static Delegate cb_getIntBits;
	static Delegate cb_getLongBits;
	static Delegate cb_fitsIn16Bits;
	static Delegate cb_fitsIn8Bits;
	static Delegate cb_fitsInInt;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on IntBits so the runtime can fetch it when binding the Java
	/// native method; the null check builds the wrapped delegate only once, and JNINativeWrapper
	/// wraps it so managed exceptions are marshalled instead of escaping into native code.
	/// </summary>
	static Delegate GetGetIntBitsHandler ()
	{
		if (cb_getIntBits == null)
			cb_getIntBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntBits);
		return cb_getIntBits;
	}

	/// <summary>
	/// Entry point Java calls for getIntBits: resolves the managed peer of the Java object and
	/// returns its IntBits, which for a managed subclass is that subclass's own override.
	/// DoNotTransfer is used because the incoming reference belongs to the JNI caller and must not
	/// be released here.
	/// </summary>
	static int n_GetIntBits (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IntBits;
	}

	/// <summary>
	/// Same lazy caching as the int handler, for the long-valued getLongBits callback.
	/// </summary>
	static Delegate GetGetLongBitsHandler ()
	{
		if (cb_getLongBits == null)
			cb_getLongBits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLongBits);
		return cb_getLongBits;
	}

	/// <summary>
	/// Returns the managed peer's LongBits to Java; the long maps directly to the Java J return
	/// type.
	/// </summary>
	static long n_GetLongBits (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.LongBits;
	}

	/// <summary>
	/// Built once, then handed to the runtime for the fitsIn16Bits native callback.
	/// </summary>
	static Delegate GetFitsIn16BitsHandler ()
	{
		if (cb_fitsIn16Bits == null)
			cb_fitsIn16Bits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FitsIn16Bits);
		return cb_fitsIn16Bits;
	}

	/// <summary>
	/// Forwards a Java call of fitsIn16Bits to the managed virtual method, so a C# override wins
	/// over the Java implementation.
	/// </summary>
	static bool n_FitsIn16Bits (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.FitsIn16Bits ();
	}

	/// <summary>
	/// Lazy one-time creation of the fitsIn8Bits callback delegate.
	/// </summary>
	static Delegate GetFitsIn8BitsHandler ()
	{
		if (cb_fitsIn8Bits == null)
			cb_fitsIn8Bits = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FitsIn8Bits);
		return cb_fitsIn8Bits;
	}

	/// <summary>
	/// Lets Java reach a managed override of FitsIn8Bits on the same peer object.
	/// </summary>
	static bool n_FitsIn8Bits (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.FitsIn8Bits ();
	}

	/// <summary>
	/// Lazy one-time creation of the fitsInInt callback delegate.
	/// </summary>
	static Delegate GetFitsInIntHandler ()
	{
		if (cb_fitsInInt == null)
			cb_fitsInInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FitsInInt);
		return cb_fitsInInt;
	}

	/// <summary>
	/// Java-to-C# path for fitsInInt; the managed side must supply this answer because FitsInInt is
	/// abstract.
	/// </summary>
	static bool n_FitsInInt (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.FitsInInt ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Abstract with no body in C#: a subclass supplies the 32-bit pattern, and for objects created
	/// on the Java side the Invoker reads it from Java.
	/// </summary>
	public abstract int IntBits {
		[Register ("getIntBits", "()I", "GetGetIntBitsHandler")]
		get;
	}

	/// <summary>
	/// Abstract 64-bit counterpart of IntBits, registered under the Java J signature.
	/// </summary>
	public abstract long LongBits {
		[Register ("getLongBits", "()J", "GetGetLongBitsHandler")]
		get;
	}

	/// <summary>
	/// Abstract range test with no managed default; the Invoker answers it by calling Java.
	/// </summary>
	[Register ("fitsInInt", "()Z", "GetFitsInIntHandler")]
	public abstract bool FitsInInt ();

	/// <summary>
	/// Raw JNI class handle for this Java class, taken from the shared _members table so it is
	/// resolved once per type.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the per-class table so lookups by "name.signature" resolve against this Java class
	/// rather than a base class.
	/// </summary>
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle the base wrapper uses to judge whether a call on this instance can bind to
	/// this class's method or must dispatch virtually.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed type paired with ThresholdClass; an instance whose runtime type differs from it is
	/// treated as a managed subclass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference; transfer states whether this wrapper takes over and later
	/// releases that reference.
	/// </summary>
	protected CstLiteralBits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Creates a new Java object through the no-argument Java constructor and binds it to this
	/// wrapper.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe CstLiteralBits () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle may already be set when Java itself created the object and is activating its
		// managed peer; creating a second Java object then would detach the pair, so the
		// constructor stops here.
		if (Handle != IntPtr.Zero)
			return;

		// Allocation and constructor call are split so the wrapper can be bound to the Java object
		// between them; passing the runtime type lets a managed subclass get its own Java class.
		var o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		// TransferLocalRef makes the wrapper take over the local reference and hold it as its
		// handle, releasing the local one.
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java constructor on the already bound object, so any callback into C# during
		// construction finds this peer.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Overridable in C#; without an override the call goes to the Java implementation.
	/// </summary>
	[Register ("fitsIn16Bits", "()Z", "GetFitsIn16BitsHandler")]
	public virtual unsafe bool FitsIn16Bits ()
	{
		const string __id = "fitsIn16Bits.()Z";
		// Virtual invoke binds to this class's Java method when the instance is a plain wrapper
		// and dispatches virtually when it is a managed subclass, which avoids looping back
		// through the native handler.
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	[Register ("fitsIn8Bits", "()Z", "GetFitsIn8BitsHandler")]
	public virtual unsafe bool FitsIn8Bits ()
	{
		const string __id = "fitsIn8Bits.()Z";
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// One table per class caches JNI method, field and class lookups keyed by "name.signature";
	/// the string must match the Java class path exactly or every lookup fails.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteralBits", typeof (CstLiteralBits));
}

[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstLiteralBits", DoNotGenerateAcw=true)]
internal class CstLiteralBitsInvoker : CstLiteralBits {

	/// <summary>
	/// Only a handle-wrapping constructor exists, so this type never creates Java objects, it only
	/// represents existing ones.
	/// </summary>
	public CstLiteralBitsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// InvokeAbstractInt32Method always dispatches virtually, so the Java subclass's own getIntBits
	/// runs.
	/// </summary>
	public override unsafe int IntBits {
		[Register ("getIntBits", "()I", "GetGetIntBitsHandler")]
		get {
			const string __id = "getIntBits.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Reads the 64-bit bits of the real Java subclass through a virtual dispatch.
	/// </summary>
	public override unsafe long LongBits {
		[Register ("getLongBits", "()J", "GetGetLongBitsHandler")]
		get {
			const string __id = "getLongBits.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Calls the Java subclass's fitsInInt, since no managed code implements it for this object.
	/// </summary>
	[Register ("fitsInInt", "()Z", "GetFitsInIntHandler")]
	public override unsafe bool FitsInInt ()
	{
		const string __id = "fitsInInt.()Z";
		var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Abstract in a base type, so it is answered the same way: a virtual call to isCategory2 on
	/// the Java object.
	/// </summary>
	public override unsafe bool IsCategory2 {
		[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
		get {
			const string __id = "isCategory2.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Comparison hook of the base Constant type, forwarded to the Java object's compareTo0.
	/// </summary>
	[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
	protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0)
	{
		const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// A null argument is passed to Java as a null reference (IntPtr.Zero) rather than failing
		// in C#.
		__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}

	[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
	public override unsafe string TypeName ()
	{
		const string __id = "typeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		// Turns the returned Java string into a .NET string and frees the local reference; a null
		// Java result gives null.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
	public override unsafe string ToHuman ()
	{
		const string __id = "toHuman.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Plain JniPeerMembers keyed to the same Java class but to the Invoker type, kept apart from
	/// the base class table.
	/// </summary>
	internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLiteralBits", typeof (CstLiteralBitsInvoker));
}
/// <summary>
/// Sealed wrapper for a Java long constant; it has no public constructor, so instances come from
/// Make or from the shared Value0 and Value1 fields.
/// </summary>
[Register ("com/google/dexmaker/dx/rop/cst/CstLong", DoNotGenerateAcw=true)]
public sealed class CstLong : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral64 {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/field[@name='VALUE_0']"
	[Register ("VALUE_0")]
	public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong Value0 {
		get {
			// Each read fetches the Java static field anew and wraps it, so the C# wrapper may be
			// a different object per read even when the Java object is the same.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong> (_members.StaticFields.GetObjectValue ("VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstLong;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/field[@name='VALUE_1']"
	[Register ("VALUE_1")]
	public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong Value1 {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong> (_members.StaticFields.GetObjectValue ("VALUE_1.Lcom/google/dexmaker/dx/rop/cst/CstLong;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// JNI class handle for CstLong, cached in _members.
	/// </summary>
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
	/// Internal only: C# code cannot construct a CstLong directly and must go through Make.
	/// </summary>
	internal CstLong (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
		get {
			const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
			// The returned local reference becomes owned by the Type wrapper that GetObject
			// returns.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Returns the stored long; the Java J result maps one-to-one to a C# long with no conversion.
	/// </summary>
	public unsafe long Value {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/method[@name='getValue' and count(parameter)=0]"
		[Register ("getValue", "()J", "GetGetValueHandler")]
		get {
			const string __id = "getValue.()J";
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			return __rm;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/method[@name='make' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("make", "(J)Lcom/google/dexmaker/dx/rop/cst/CstLong;", "")]
	public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong Make (long value)
	{
		// One argument slot on the stack, holding the long by value as JNI expects for a J
		// parameter.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (value);
		// Static factory call on the Java class; Java decides whether to hand back a shared
		// instance or a new one.
		var __rm = _members.StaticMethods.InvokeObjectMethod ("make.(J)Lcom/google/dexmaker/dx/rop/cst/CstLong;", __args);
		// Wraps the returned Java object; a null Java result gives a null wrapper.
		return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstLong> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/method[@name='toHuman' and count(parameter)=0]"
	[Register ("toHuman", "()Ljava/lang/String;", "")]
	public override unsafe string ToHuman ()
	{
		const string __id = "toHuman.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstLong']/method[@name='typeName' and count(parameter)=0]"
	[Register ("typeName", "()Ljava/lang/String;", "")]
	public override unsafe string TypeName ()
	{
		// Java's name for the constant's kind, converted to a .NET string.
		const string __id = "typeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Table for CstLong lookups; both static and instance members in this class resolve through
	/// it.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstLong", typeof (CstLong));
}
/// <summary>
/// Abstract wrapper for a reference to a class member, built from a defining class (CstType) and a
/// name-and-type pair (CstNat); only CompareTo0 can be overridden from C#.
/// </summary>
[Register ("com/google/dexmaker/dx/rop/cst/CstMemberRef", DoNotGenerateAcw=true)]
public abstract class CstMemberRef : global::Com.Google.Dexmaker.DX.Rop.Cst.TypedConstant {

	/// <summary>
	/// Cached callback delegate for compareTo0, the single Java method of this class that calls
	/// into C#.
	/// </summary>
	static Delegate cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the three-argument delegate (environment, this, other) once and reuses it.
	/// </summary>
	static Delegate GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
	{
		if (cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
			cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_);
		return cb_compareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_;
	}

	/// <summary>
	/// Lets Java reach a managed override of CompareTo0; both references belong to the caller,
	/// hence DoNotTransfer for each.
	/// </summary>
	static int n_CompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
	{
		global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Wraps the other constant without taking ownership; a null reference becomes a null
		// argument.
		global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_other, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.CompareTo0 (p0);
		return __ret;
	}
#pragma warning restore 0169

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

	protected CstMemberRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Defining class of the member, read from Java.
	/// </summary>
	public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType DefiningClass {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMemberRef']/method[@name='getDefiningClass' and count(parameter)=0]"
		[Register ("getDefiningClass", "()Lcom/google/dexmaker/dx/rop/cst/CstType;", "GetGetDefiningClassHandler")]
		get {
			const string __id = "getDefiningClass.()Lcom/google/dexmaker/dx/rop/cst/CstType;";
			// Nonvirtual invoke runs CstMemberRef's own Java getDefiningClass, bypassing any
			// subclass override.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Answered by this class's own Java isCategory2 through a nonvirtual call, so subclass
	/// overrides are not consulted.
	/// </summary>
	public override unsafe bool IsCategory2 {
		[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
		get {
			const string __id = "isCategory2.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Name-and-type pair of the member, read from this class's own Java getter.
	/// </summary>
	public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat Nat {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMemberRef']/method[@name='getNat' and count(parameter)=0]"
		[Register ("getNat", "()Lcom/google/dexmaker/dx/rop/cst/CstNat;", "GetGetNatHandler")]
		get {
			const string __id = "getNat.()Lcom/google/dexmaker/dx/rop/cst/CstNat;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Overridable from C#; the virtual invoke picks this class's Java method for plain wrappers
	/// and dispatches virtually otherwise.
	/// </summary>
	[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler")]
	protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
	{
		const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
		// The result follows Java compareTo sign rules: negative, zero or positive.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMemberRef']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
	[Register ("equals", "(Ljava/lang/Object;)Z", "")]
	public sealed override unsafe bool Equals (global::Java.Lang.Object other)
	{
		// Sealed in C#, so equality is always decided by CstMemberRef's own Java equals.
		const string __id = "equals.(Ljava/lang/Object;)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		// The cast to object checks the reference itself, so no user-defined equality operator
		// runs; null goes to Java as a null reference.
		__args [0] = new JniArgumentValue (((object) other == null) ? IntPtr.Zero : other.Handle);
		var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMemberRef']/method[@name='hashCode' and count(parameter)=0]"
	[Register ("hashCode", "()I", "")]
	public sealed override unsafe int GetHashCode ()
	{
		// Hash comes from this class's own Java hashCode, which keeps it consistent with the Java
		// equals used by Equals.
		const string __id = "hashCode.()I";
		var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		return __rm;
	}

	[Register ("toHuman", "()Ljava/lang/String;", "")]
	public sealed override unsafe string ToHuman ()
	{
		// Sealed: text is always produced by CstMemberRef's Java toHuman.
		const string __id = "toHuman.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMemberRef']/method[@name='toString' and count(parameter)=0]"
	[Register ("toString", "()Ljava/lang/String;", "")]
	public sealed override unsafe string ToString ()
	{
		// ToString returns the Java toString text rather than the default .NET type name.
		const string __id = "toString.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Shared lookup table for CstMemberRef members.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstMemberRef", typeof (CstMemberRef));
}

[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstMemberRef", DoNotGenerateAcw=true)]
internal class CstMemberRefInvoker : CstMemberRef {

	/// <summary>
	/// Wraps an existing handle only; no Java object is created here.
	/// </summary>
	public CstMemberRefInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// typeName stays abstract up the chain, so this virtual call reaches the Java subclass's
	/// implementation.
	/// </summary>
	[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
	public override unsafe string TypeName ()
	{
		const string __id = "typeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Invoker-specific table on the same Java class path.
	/// </summary>
	internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/CstMemberRef", typeof (CstMemberRefInvoker));
}
/// <summary>
/// Sealed wrapper for a reference to a method, made from a defining class and a name-and-type pair.
/// </summary>
[Register ("com/google/dexmaker/dx/rop/cst/CstMethodRef", DoNotGenerateAcw=true)]
public sealed class CstMethodRef : global::Com.Google.Dexmaker.DX.Rop.Cst.CstBaseMethodRef {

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
	/// Handle-wrapping constructor used when Java passes an existing CstMethodRef to C#.
	/// </summary>
	internal CstMethodRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMethodRef']/constructor[@name='CstMethodRef' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.CstNat']]"
	[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", "")]
	public unsafe CstMethodRef (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType definingClass, global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat nat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the wrapper is already bound to a Java object.
		if (Handle != IntPtr.Zero)
			return;

		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// The argument order must match the Java signature: defining class first, then the
		// name-and-type pair; nulls go to Java as null references.
		__args [0] = new JniArgumentValue ((definingClass == null) ? IntPtr.Zero : definingClass.Handle);
		__args [1] = new JniArgumentValue ((nat == null) ? IntPtr.Zero : nat.Handle);
		// Start and finish use the same signature string and arguments, so both halves select the
		// same Java constructor.
		var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", ((object) this).GetType (), __args);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", this, __args);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstMethodRef']/method[@name='typeName' and count(parameter)=0]"
	[Register ("typeName", "()Ljava/lang/String;", "")]
	public override unsafe string TypeName ()
	{
		// Java supplies the kind name for this reference.
		const string __id = "typeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Lookup table for CstMethodRef members.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstMethodRef", typeof (CstMethodRef));
}
/// <summary>
/// Sealed wrapper for a pair of string constants, a name and a descriptor, exposing both plus the
/// derived field type and the init checks.
/// </summary>
[Register ("com/google/dexmaker/dx/rop/cst/CstNat", DoNotGenerateAcw=true)]
public sealed class CstNat : global::Com.Google.Dexmaker.DX.Rop.Cst.Constant {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/field[@name='PRIMITIVE_TYPE_NAT']"
	[Register ("PRIMITIVE_TYPE_NAT")]
	public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat PrimitiveTypeNat {
		get {
			// Wraps the Java static instance on each read; the wrapper takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat> (_members.StaticFields.GetObjectValue ("PRIMITIVE_TYPE_NAT.Lcom/google/dexmaker/dx/rop/cst/CstNat;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Java class handle of CstNat used for dispatch decisions.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Internal handle-wrapping constructor for existing Java objects.
	/// </summary>
	internal CstNat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/constructor[@name='CstNat' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
	[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/CstString;)V", "")]
	public unsafe CstNat (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString name, global::Com.Google.Dexmaker.DX.Rop.Cst.CstString descriptor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when the wrapper already has a Java object, as in activation from Java.
		if (Handle != IntPtr.Zero)
			return;

		// Two slots: name first, then descriptor, matching the Java constructor signature.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : name.Handle);
		__args [1] = new JniArgumentValue ((descriptor == null) ? IntPtr.Zero : descriptor.Handle);
		var o = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/CstString;)V", ((object) this).GetType (), __args);
		SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/CstString;)V", this, __args);
	}

	/// <summary>
	/// Descriptor string of the pair, wrapped as a CstString that takes over the local reference.
	/// </summary>
	public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Descriptor {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='getDescriptor' and count(parameter)=0]"
		[Register ("getDescriptor", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetDescriptorHandler")]
		get {
			const string __id = "getDescriptor.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Type read from the Java getter, wrapped without copying.
	/// </summary>
	public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type FieldType {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='getFieldType' and count(parameter)=0]"
		[Register ("getFieldType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetFieldTypeHandler")]
		get {
			const string __id = "getFieldType.()Lcom/google/dexmaker/dx/rop/type/Type;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public override unsafe bool IsCategory2 {
		[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
		get {
			const string __id = "isCategory2.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Answered by this class's own Java isClassInit through a nonvirtual call.
	/// </summary>
	public unsafe bool IsClassInit {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='isClassInit' and count(parameter)=0]"
		[Register ("isClassInit", "()Z", "GetIsClassInitHandler")]
		get {
			const string __id = "isClassInit.()Z";
			// Nonvirtual call to this class's Java implementation; the type is sealed, so no
			// subclass override exists either way.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Likewise answered by this class's own Java isInstanceInit.
	/// </summary>
	public unsafe bool IsInstanceInit {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='isInstanceInit' and count(parameter)=0]"
		[Register ("isInstanceInit", "()Z", "GetIsInstanceInitHandler")]
		get {
			const string __id = "isInstanceInit.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}
	}

	/// <summary>
	/// Name string of the pair, as held by the Java object.
	/// </summary>
	public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
		get {
			const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The Register attribute names no handler, so Java cannot call this back into C#; it only
	/// forwards to Java.
	/// </summary>
	[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
	protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
	{
		const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
		// The Java object compares itself to other and returns a sign-style result.
		var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
		return __rm;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstNat']/method[@name='toHuman' and count(parameter)=0]"
	[Register ("toHuman", "()Ljava/lang/String;", "")]
	public override unsafe string ToHuman ()
	{
		// Human-readable form produced by Java.
		const string __id = "toHuman.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("typeName", "()Ljava/lang/String;", "")]
	public override unsafe string TypeName ()
	{
		const string __id = "typeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Per-class table for CstNat lookups, keyed by "name.signature" strings.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstNat", typeof (CstNat));
}
}
