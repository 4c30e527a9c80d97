/*
 * Binds the abstract Java ZeroSizeInsn instruction type to .NET. It offers a managed base class
 * for subclassing and an invoker for Java objects that have no closer managed wrapper. The base
 * class fixes CodeSize, WithOpcode and WriteTo as sealed, non-virtual calls into ZeroSizeInsn's
 * Java code, while WithRegisterOffset stays overridable. Java reaches a managed override of
 * WithRegisterOffset through a cached native callback, and the managed side calls Java through the
 * virtual path. ZeroSizeInsnInvoker supplies the remaining abstract members by virtual calls on
 * the Java object. The public constructor creates a Java object from a source position in three
 * ordered steps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/ZeroSizeInsn", DoNotGenerateAcw=true)]
	public abstract partial class ZeroSizeInsn : global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn {
		/// <summary>
		/// Handle of the Java ZeroSizeInsn class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this binding
		/// covers, for the runtime's dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; used by subclasses and by the invoker.
		/// </summary>
		protected ZeroSizeInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/constructor[@name='ZeroSizeInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)V", "")]
		public unsafe ZeroSizeInsn (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			// The runtime type is passed so that a managed subclass gets its own Java class.
			// SetHandle then binds the new object before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "")]
		public sealed override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
	
			// Non-virtual, so this always runs ZeroSizeInsn's Java codeSize, whatever subclass the
			// object belongs to.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='withOpcode' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop']]"
		[Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public sealed override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode)
		{
			const string __id = "withOpcode.(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			// Also non-virtual, so Java-side subclass overrides of withOpcode are bypassed.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate that Java calls when a managed subclass overrides WithRegisterOffset; it is
		/// created on first request and then reused.
		/// </summary>
		static Delegate cb_withRegisterOffset_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WithRegisterOffset; the runtime calls it to get the
		/// callback when it registers a managed override as a native method.
		/// </summary>
		static Delegate GetWithRegisterOffset_IHandler ()
		{
			// The first caller builds the wrapper delegate, and later calls return that same
			// instance.
			if (cb_withRegisterOffset_I == null)
				cb_withRegisterOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithRegisterOffset_I);
			return cb_withRegisterOffset_I;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer, calls its WithRegisterOffset, and
		/// returns the result to Java as a local reference.
		/// </summary>
		static IntPtr n_WithRegisterOffset_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			// DoNotTransfer, because the incoming reference to this object belongs to the JNI
			// caller and must not be released here.
			global::Com.Google.Dexmaker.DX.Dex.Code.ZeroSizeInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.ZeroSizeInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.WithRegisterOffset (delta));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisterOffset_IHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			// On the virtual path, an object whose type is exactly ZeroSizeInsn gets a normal
			// virtual Java call. For a managed subclass, ZeroSizeInsn's Java implementation is
			// called directly, so a subclass that calls base does not loop back into its own
			// override through the callback.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public sealed override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Non-virtual, so this always runs ZeroSizeInsn's Java writeTo; the output is passed
			// by handle, not copied.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table for the base class, keyed to ZeroSizeInsn; the invoker keeps its own.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/ZeroSizeInsn", typeof (ZeroSizeInsn));
	}

	/// <summary>
	/// Registered under the same Java class name as ZeroSizeInsn, so the runtime can use this
	/// concrete type to wrap such objects.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/ZeroSizeInsn", DoNotGenerateAcw=true)]
	internal class ZeroSizeInsnInvoker : ZeroSizeInsn {

		/// <summary>
		/// Only adopts existing references; the invoker never creates a Java object.
		/// </summary>
		public ZeroSizeInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Redirects member lookups to the invoker's own table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='argString' and count(parameter)=0]"
		[Register ("argString", "()Ljava/lang/String;", "GetArgStringHandler")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
	
			// Virtual call on the Java object, reaching the argString of whatever concrete
			// subclass it is.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("listingString0", "(Z)Ljava/lang/String;", "GetListingString0_ZHandler")]
		protected override unsafe string ListingString0 (bool p0)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed to listingString0 as a JNI boolean.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='ZeroSizeInsn']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p0)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// A null list goes over as Java null. The result comes back wrapped as DalvInsn, or as
			// the managed peer already registered for it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Plain JniPeerMembers tied to the invoker type, separate from the base class table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/code/ZeroSizeInsn", typeof (ZeroSizeInsnInvoker));
	}
}
