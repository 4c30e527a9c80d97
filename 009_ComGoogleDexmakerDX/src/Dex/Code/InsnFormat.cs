/*
 * Binds the Java class com/google/dexmaker/dx/dex/code/InsnFormat for managed code through JNI.
 * Each wrapper packs its arguments into a stack-allocated JniArgumentValue array, names the Java
 * member with a "name.signature" string, and calls it through the shared _members table. The
 * static helpers, the instance methods and the ALLOW_EXTENDED_OPCODES field all go through that
 * one table. Calls also run the other way: for the abstract and overridable members, the Register
 * attribute names a Get...Handler method, which lazily builds and caches a delegate to an n_
 * callback. Java invokes that callback, and the callback forwards to the managed override.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/InsnFormat", DoNotGenerateAcw=true)]
	public abstract class InsnFormat : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of the Java InsnFormat type, taken from the shared _members table.
		/// It is not a separately held reference, so its lifetime is that of _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The single lookup table for every field and method access in this class. It is keyed by
		/// the JNI class name and the managed type, so each "name.signature" id below is resolved
		/// against com/google/dexmaker/dx/dex/code/InsnFormat.
		/// </summary>
		internal static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/google/dexmaker/dx/dex/code/InsnFormat", typeof (InsnFormat));
		/// <summary>
		/// Returns the static table, so every instance, including those of managed subclasses,
		/// shares the same member cache.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get {return _members;}
		}
		/// <summary>
		/// Gives the runtime the Java class handle used as the threshold when it decides how to
		/// dispatch calls on this type. It reads the same handle as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed counterpart of ThresholdClass: the type recorded in _members when the table
		/// was built.
		/// </summary>
		protected override global::System.Type              ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over, copies or ignores ownership of javaReference, so
		/// passing the wrong value can leak or double-free the reference.
		/// </summary>
		protected InsnFormat (IntPtr javaReference, JniHandleOwnership transfer) 
				: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No-argument constructor bound to the Java "()V" constructor. The base call starts the
		/// object with no handle, and the body then creates and attaches a Java peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InsnFormat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the object already has a handle, so the same managed object never
			// gets a second Java peer.
			if (Handle != IntPtr.Zero)
				return;
			// Starts creating the Java instance for this.GetType(), the actual runtime type,
			// rather than always for InsnFormat. This matters when a managed subclass is
			// constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Records the new local reference as this object's handle. TransferLocalRef hands
			// ownership of that reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the "()V" signature. It must follow SetHandle because it
			// operates on this object's newly set handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Reads and writes the Java static boolean field on every access; no value is cached on
		/// the managed side. The field is static, so a set is seen by all code that uses the Java
		/// class.
		/// </summary>
		[Register ("ALLOW_EXTENDED_OPCODES")]
		public static bool AllowExtendedOpcodes {
			get {
				// The id is the field name joined to its JNI type code; "Z" is the JNI code for
				// boolean.
				var __v = _members.StaticFields.GetBooleanValue ("ALLOW_EXTENDED_OPCODES.Z");
				return __v;
			}
			set {
				_members.StaticFields.SetValue ("ALLOW_EXTENDED_OPCODES.Z", value);
			}
		}

		/// <summary>
		/// Static helper that passes the instruction to Java argIndex and returns its int result
		/// unchanged. The signature "(L...DalvInsn;)I" means one object argument and an int return.
		/// </summary>
		[Register ("argIndex", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)I", "")]
		protected static unsafe int ArgIndex (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			// Id format used throughout: the Java method name, a dot, then the JNI descriptor.
			// Here "I" declares the 32-bit int return.
			const string __id = "argIndex.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)I";
			// One slot per Java parameter. The array lives on the stack only for this call, so
			// nothing needs freeing afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null instruction is passed to Java as a null reference (IntPtr.Zero). Otherwise
			// the object's existing JNI handle is passed, and ownership is not transferred.
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Calls Java branchComment and copies the returned Java string into a managed string.
		/// </summary>
		[Register ("branchComment", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		protected static unsafe string BranchComment (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "branchComment.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Copies the Java string's characters into a managed string. TransferLocalRef then
			// releases the local reference, so repeated calls do not pile up JNI local references.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='branchFits' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.TargetInsn']]"
		[Register ("branchFits", "(Lcom/google/dexmaker/dx/dex/code/TargetInsn;)Z", "GetBranchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_Handler")]
		public virtual unsafe bool BranchFits (global::Com.Google.Dexmaker.DX.Dex.Code.TargetInsn insn)
		{
			// The descriptor "Z" return maps to the bool result of InvokeVirtualBooleanMethod.
			const string __id = "branchFits.(Lcom/google/dexmaker/dx/dex/code/TargetInsn;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			// Calls branchFits on this object's Java peer as a virtual instance call, passing the
			// single handle slot built above.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed branchFits callback. It is filled on first
		/// request and reused afterwards, so only one delegate exists for the process.
		/// </summary>
		static Delegate cb_branchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of BranchFits's Register attribute. It builds the callback
		/// delegate only when the field is still null and returns the cached one on later calls.
		/// Nothing in this class calls it directly, which is why the never-used warning is switched
		/// off around it.
		/// </summary>
		static Delegate GetBranchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_Handler ()
		{
			if (cb_branchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_ == null)
				cb_branchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BranchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_);
			return cb_branchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_;
		}

		/// <summary>
		/// Entry point that Java calls for branchFits. It turns the raw JNI pointers back into
		/// managed objects and forwards to the virtual BranchFits, so a managed override runs.
		/// </summary>
		static bool n_BranchFits_Lcom_google_dexmaker_dx_dex_code_TargetInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
		{
			// The jnienv overload recovers the managed InsnFormat wrapper for the Java receiver.
			// DoNotTransfer leaves the incoming reference owned by the caller.
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java TargetInsn argument without taking ownership; JNI keeps the incoming
			// local reference valid for the duration of this callback.
			global::Com.Google.Dexmaker.DX.Dex.Code.TargetInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.TargetInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BranchFits (insn);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java branchString and returns the result as a managed string, released in the same
		/// way as BranchComment.
		/// </summary>
		[Register ("branchString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		protected static unsafe string BranchString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "branchString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "GetCodeSizeHandler")]
		public abstract int CodeSize ();

		/// <summary>
		/// Cached delegate for the codeSize callback. CodeSize is abstract, so the only behaviour
		/// it reaches is a managed subclass override.
		/// </summary>
		static Delegate cb_codeSize;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the codeSize delegate with a Func&lt;IntPtr, IntPtr, int&gt; shape. That
		/// shape matches the JNI env pointer, the receiver and the int return of "()I".
		/// </summary>
		static Delegate GetCodeSizeHandler ()
		{
			if (cb_codeSize == null)
				cb_codeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CodeSize);
			return cb_codeSize;
		}

		/// <summary>
		/// Callback invoked from Java for codeSize. It has no arguments to unwrap beyond the
		/// receiver.
		/// </summary>
		static int n_CodeSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int directly, since JNI passes an int back without
			// conversion.
			return __this.CodeSize ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Two-int overload of Java codeUnit; "(II)S" means two ints in and a 16-bit short out. For
		/// example, the call CodeUnit(1, 2) fills two slots and returns whatever short Java
		/// produces.
		/// </summary>
		[Register ("codeUnit", "(II)S", "")]
		protected static unsafe short CodeUnit (int low, int high)
		{
			const string __id = "codeUnit.(II)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (low);
			__args [1] = new JniArgumentValue (high);
			var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Four-int overload of codeUnit. Four slots are allocated, one per int, in the order n0 to
		/// n3, and that order must match the "(IIII)S" descriptor.
		/// </summary>
		[Register ("codeUnit", "(IIII)S", "")]
		protected static unsafe short CodeUnit (int n0, int n1, int n2, int n3)
		{
			const string __id = "codeUnit.(IIII)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (n0);
			__args [1] = new JniArgumentValue (n1);
			__args [2] = new JniArgumentValue (n2);
			__args [3] = new JniArgumentValue (n3);
			var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='compatibleRegs' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("compatibleRegs", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/util/BitSet;", "GetCompatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public virtual unsafe global::Java.Util.BitSet CompatibleRegs (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			// Instance call whose result is a Java BitSet object, per the descriptor's return
			// type.
			const string __id = "compatibleRegs.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/util/BitSet;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned BitSet handle in a managed Java.Util.BitSet. TransferLocalRef
			// gives the wrapper ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the compatibleRegs callback, built once and reused.
		/// </summary>
		static Delegate cb_compatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
#pragma warning disable 0169
		/// <summary>
		/// Named in CompatibleRegs's Register attribute. Its delegate shape has three IntPtr inputs
		/// and an IntPtr output because the BitSet travels back to Java as a handle.
		/// </summary>
		static Delegate GetCompatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler ()
		{
			if (cb_compatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ == null)
				cb_compatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CompatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_);
			return cb_compatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
		}

		/// <summary>
		/// Java-to-managed entry for compatibleRegs. It unwraps both references and forwards to the
		/// virtual CompatibleRegs, so a managed override is honoured.
		/// </summary>
		static IntPtr n_CompatibleRegs_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
			// Converts the managed BitSet into a new JNI local reference, which becomes the
			// callback's return value to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CompatibleRegs (insn));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java cstComment for the instruction and returns the Java string as a managed one.
		/// </summary>
		[Register ("cstComment", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		protected static unsafe string CstComment (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "cstComment.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java cstString for the instruction and returns the Java string as a managed one.
		/// </summary>
		[Register ("cstString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "")]
		protected static unsafe string CstString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "cstString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='insnArgString' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("insnArgString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Ljava/lang/String;", "GetInsnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public abstract string InsnArgString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0);

		/// <summary>
		/// Cached delegate for the abstract insnArgString method, created on first request.
		/// </summary>
		static Delegate cb_insnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the insnArgString delegate. It matches the Register connector name on
		/// InsnArgString.
		/// </summary>
		static Delegate GetInsnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler ()
		{
			if (cb_insnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ == null)
				cb_insnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_);
			return cb_insnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
		}

		/// <summary>
		/// Callback that Java uses for insnArgString. It unwraps the receiver and the DalvInsn and
		/// forwards them to the managed implementation.
		/// </summary>
		static IntPtr n_InsnArgString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string from the override is turned into a new Java string, and that
			// local reference is returned to the caller.
			IntPtr __ret = JNIEnv.NewString (__this.InsnArgString (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='insnCommentString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("insnCommentString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "GetInsnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ZHandler")]
		public abstract string InsnCommentString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0, bool p1);

		/// <summary>
		/// Cached delegate for insnCommentString. Its name ends in Z because the Java method's
		/// second parameter is a boolean.
		/// </summary>
		static Delegate cb_insnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends with bool, IntPtr: the boolean arrives as a plain bool, while the
		/// String result goes back as a handle.
		/// </summary>
		static Delegate GetInsnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ZHandler ()
		{
			if (cb_insnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z == null)
				cb_insnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_InsnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z);
			return cb_insnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z;
		}

		/// <summary>
		/// Java-to-managed entry for insnCommentString. p1 needs no unwrapping because booleans
		/// cross JNI by value.
		/// </summary>
		static IntPtr n_InsnCommentString_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes both arguments to the abstract implementation and converts its string result
			// into a new Java string.
			IntPtr __ret = JNIEnv.NewString (__this.InsnCommentString (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='isCompatible' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("isCompatible", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)Z", "GetIsCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public abstract bool IsCompatible (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0);

		/// <summary>
		/// Cached delegate for the abstract isCompatible callback.
		/// </summary>
		static Delegate cb_isCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the isCompatible delegate. It is reached through the connector name in
		/// IsCompatible's Register attribute.
		/// </summary>
		static Delegate GetIsCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler ()
		{
			if (cb_isCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ == null)
				cb_isCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_);
			return cb_isCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
		}

		/// <summary>
		/// Callback for isCompatible. It unwraps the receiver and the DalvInsn, then returns the
		/// override's bool unchanged.
		/// </summary>
		static bool n_IsCompatible_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCompatible (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static helper that hands a RegisterSpecList to Java isRegListSequential and returns its
		/// boolean. A null list is sent as a Java null.
		/// </summary>
		[Register ("isRegListSequential", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z", "")]
		protected static unsafe bool IsRegListSequential (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList list)
		{
			const string __id = "isRegListSequential.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='listingString' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsn'] and parameter[2][@type='boolean']]"
		[Register ("listingString", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;", "")]
		public unsafe string ListingString (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, bool noteIndices)
		{
			// Instance wrapper for listingString with two slots: the instruction handle and the
			// noteIndices boolean.
			const string __id = "listingString.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (noteIndices);
			// A non-virtual JNI call always runs InsnFormat's own Java listingString, even on a
			// subclass that overrides it in Java. This matches ListingString not being virtual in
			// C#.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends a CstLiteralBits constant plus an int width to Java literalBitsComment and returns
		/// the resulting string. The slot order must follow the descriptor: object first, then int.
		/// </summary>
		[Register ("literalBitsComment", "(Lcom/google/dexmaker/dx/rop/cst/CstLiteralBits;I)Ljava/lang/String;", "")]
		protected static unsafe string LiteralBitsComment (global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits value, int width)
		{
			const string __id = "literalBitsComment.(Lcom/google/dexmaker/dx/rop/cst/CstLiteralBits;I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			__args [1] = new JniArgumentValue (width);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One-argument counterpart of LiteralBitsComment: only the constant is passed, and the
		/// result is a managed string.
		/// </summary>
		[Register ("literalBitsString", "(Lcom/google/dexmaker/dx/rop/cst/CstLiteralBits;)Ljava/lang/String;", "")]
		protected static unsafe string LiteralBitsString (global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteralBits value)
		{
			const string __id = "literalBitsString.(Lcom/google/dexmaker/dx/rop/cst/CstLiteralBits;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls Java makeByte with two ints and returns an int. The descriptor "(II)I" means the
		/// result is not narrowed to a byte on the managed side.
		/// </summary>
		[Register ("makeByte", "(II)I", "")]
		protected static unsafe int MakeByte (int low, int high)
		{
			const string __id = "makeByte.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (low);
			__args [1] = new JniArgumentValue (high);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// One-argument opcodeUnit: only the instruction is passed, and the 16-bit result comes
		/// back as a C# short.
		/// </summary>
		[Register ("opcodeUnit", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)S", "")]
		protected static unsafe short OpcodeUnit (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn)
		{
			const string __id = "opcodeUnit.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
			return __rm;
		}

		[Register ("opcodeUnit", "(Lcom/google/dexmaker/dx/dex/code/DalvInsn;I)S", "")]
		protected static unsafe short OpcodeUnit (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn insn, int arg)
		{
			const string __id = "opcodeUnit.(Lcom/google/dexmaker/dx/dex/code/DalvInsn;I)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (arg);
			var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Returns Java regListString's rendering of the register list as a managed string.
		/// </summary>
		[Register ("regListString", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Ljava/lang/String;", "")]
		protected static unsafe string RegListString (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList list)
		{
			const string __id = "regListString.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Returns Java regRangeString's rendering of the register list as a managed string. It
		/// differs from RegListString only in the Java method it names.
		/// </summary>
		[Register ("regRangeString", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Ljava/lang/String;", "")]
		protected static unsafe string RegRangeString (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList list)
		{
			const string __id = "regRangeString.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java signedFitsInByte about an int and returns its boolean. The value is passed as
		/// a 32-bit int, so nothing is truncated on the way over.
		/// </summary>
		[Register ("signedFitsInByte", "(I)Z", "")]
		protected static unsafe bool SignedFitsInByte (int value)
		{
			const string __id = "signedFitsInByte.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Same pattern as SignedFitsInByte, but bound to Java signedFitsInNibble.
		/// </summary>
		[Register ("signedFitsInNibble", "(I)Z", "")]
		protected static unsafe bool SignedFitsInNibble (int value)
		{
			const string __id = "signedFitsInNibble.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Same pattern, bound to Java signedFitsInShort.
		/// </summary>
		[Register ("signedFitsInShort", "(I)Z", "")]
		protected static unsafe bool SignedFitsInShort (int value)
		{
			const string __id = "signedFitsInShort.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Unsigned counterpart bound to Java unsignedFitsInByte. The int is passed through
		/// unchanged.
		/// </summary>
		[Register ("unsignedFitsInByte", "(I)Z", "")]
		protected static unsafe bool UnsignedFitsInByte (int value)
		{
			const string __id = "unsignedFitsInByte.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Unsigned counterpart bound to Java unsignedFitsInNibble.
		/// </summary>
		[Register ("unsignedFitsInNibble", "(I)Z", "")]
		protected static unsafe bool UnsignedFitsInNibble (int value)
		{
			const string __id = "unsignedFitsInNibble.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Unsigned counterpart bound to Java unsignedFitsInShort.
		/// </summary>
		[Register ("unsignedFitsInShort", "(I)Z", "")]
		protected static unsafe bool UnsignedFitsInShort (int value)
		{
			const string __id = "unsignedFitsInShort.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Smallest write overload: an AnnotatedOutput handle and one short, so the descriptor "SV"
		/// part gives two slots and no return value.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;S)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;S)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Write overload with a short then an int. The int takes a single JNI slot, so three slots
		/// cover out, c0 and c1c2.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SI)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, int c1c2)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1c2);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Descriptor "SIS" gives four slots: out, short, int and short. The order of the
		/// assignments below must match that descriptor.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SIS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, int c1c2, short c3)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SIS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1c2);
			__args [3] = new JniArgumentValue (c3);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Descriptor "SISS" gives five slots: the output handle, a short, an int and two shorts.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SISS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, int c1c2, short c3, short c4)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SISS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1c2);
			__args [3] = new JniArgumentValue (c3);
			__args [4] = new JniArgumentValue (c4);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// The long travels as one JNI "J" argument, so this overload needs only three slots even
		/// though its parameter name lists four parts.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SJ)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, long c1c2c3c4)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1c2c3c4);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Write overload with two shorts ("SS"): three slots, counting the output handle.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, short c1)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Three shorts plus the output handle need four slots, matching "SSS".
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, short c1, short c2)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1);
			__args [3] = new JniArgumentValue (c2);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Four shorts plus the output handle need five slots, matching "SSSS".
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSSS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, short c1, short c2, short c3)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSSS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1);
			__args [3] = new JniArgumentValue (c2);
			__args [4] = new JniArgumentValue (c3);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Largest short-only overload: five shorts plus the output handle fill six slots for
		/// "SSSSS". Java picks the method only by the exact descriptor, so each overload's id must
		/// match its parameter list.
		/// </summary>
		[Register ("write", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSSSS)V", "")]
		protected static unsafe void Write (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, short c0, short c1, short c2, short c3, short c4)
		{
			const string __id = "write.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;SSSSS)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue (c0);
			__args [2] = new JniArgumentValue (c1);
			__args [3] = new JniArgumentValue (c2);
			__args [4] = new JniArgumentValue (c3);
			__args [5] = new JniArgumentValue (c4);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='InsnFormat']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.DalvInsn']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/code/DalvInsn;)V", "GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler")]
		public abstract void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0, global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p1);

		/// <summary>
		/// Cached delegate for the abstract writeTo callback. It is built once, on first request
		/// through its handler.
		/// </summary>
		static Delegate cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
#pragma warning disable 0169
		/// <summary>
		/// Creates an Action delegate rather than a Func because writeTo returns void ("V"). It
		/// takes four IntPtr values: env, receiver and the two object arguments.
		/// </summary>
		static Delegate GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_Handler ()
		{
			if (cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ == null)
				cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_);
			return cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_;
		}

		/// <summary>
		/// Java-to-managed entry for writeTo. It unwraps the output and the instruction, then calls
		/// the managed implementation.
		/// </summary>
		static void n_WriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Lcom_google_dexmaker_dx_dex_code_DalvInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.InsnFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The output argument is wrapped as the IAnnotatedOutput interface type, without
			// taking ownership of the incoming reference.
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's work is the whole effect, since nothing is returned to Java.
			__this.WriteTo (p0, p1);
		}
#pragma warning restore 0169

	}
}
