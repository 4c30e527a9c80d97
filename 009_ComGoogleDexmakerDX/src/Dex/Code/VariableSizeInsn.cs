/*
 * Binds the abstract Java VariableSizeInsn instruction type to .NET in two parts. VariableSizeInsn
 * itself can be subclassed in managed code. Its public constructor creates the backing Java object
 * from a source position and register list. Its two sealed overrides, WithOpcode and
 * WithRegisterOffset, always run VariableSizeInsn's own Java implementation.
 * VariableSizeInsnInvoker is the concrete wrapper for a Java object of this type that has no
 * closer managed class, and it fills in the abstract members by calling them virtually on that
 * object. Both classes route calls through their own static member tables, keyed by
 * "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/VariableSizeInsn", DoNotGenerateAcw=true)]
	public abstract partial class VariableSizeInsn : global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn {
		/// <summary>
		/// Handle of the Java VariableSizeInsn class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited code resolve members against VariableSizeInsn's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, identifies this binding's Java class and managed type, which the
		/// runtime compares with the actual object when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract; subclasses and the invoker use it to wrap an
		/// existing Java object.
		/// </summary>
		protected VariableSizeInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/constructor[@name='VariableSizeInsn' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", "")]
		public unsafe VariableSizeInsn (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the object already has a Java handle, as when the Java side
			// created the object first and this managed peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [1] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : ((global::Java.Lang.Object) registers).Handle);
			// GetType() is used rather than typeof(VariableSizeInsn), because a managed subclass
			// must get an instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction only after SetHandle has bound the new object to this peer;
			// the three steps must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='withOpcode' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop']]"
		[Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public sealed override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode)
		{
			// Sealed and called non-virtually, so VariableSizeInsn's Java withOpcode runs even
			// when the Java object is a subclass that overrides it.
			const string __id = "withOpcode.(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "")]
		public sealed override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisterOffset (int delta)
		{
			const string __id = "withRegisterOffset.(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			// Also non-virtual, so a Java subclass that overrides withRegisterOffset does not
			// change what this call runs.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// XAPeerMembers table bound to VariableSizeInsn; the invoker below keeps a separate table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/VariableSizeInsn", typeof (VariableSizeInsn));
	}

	/// <summary>
	/// Registered under the same Java class name as VariableSizeInsn, so it can wrap objects of
	/// that Java type when no closer managed class exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/VariableSizeInsn", DoNotGenerateAcw=true)]
	internal class VariableSizeInsnInvoker : VariableSizeInsn {

		/// <summary>
		/// The invoker's only constructor; it never creates Java objects and only adopts existing
		/// references.
		/// </summary>
		public VariableSizeInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, so member lookups are tied to the invoker type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Makes the invoker's managed type the threshold instead of VariableSizeInsn.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='argString' and count(parameter)=0]"
		[Register ("argString", "()Ljava/lang/String;", "GetArgStringHandler")]
		protected override unsafe string ArgString ()
		{
			const string __id = "argString.()Ljava/lang/String;";
	
			// The abstract-method path is a virtual call on the Java object, reaching whichever
			// concrete Java subclass the object really is.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "GetCodeSizeHandler")]
		public override unsafe int CodeSize ()
		{
			const string __id = "codeSize.()I";
	
			// Returns the Java object's codeSize result as a plain int, with no reference to
			// release.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("listingString0", "(Z)Ljava/lang/String;", "GetListingString0_ZHandler")]
		protected override unsafe string ListingString0 (bool p0)
		{
			const string __id = "listingString0.(Z)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes over as a JNI boolean; its meaning is whatever the Java listingString0
			// gives it.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p0)
		{
			const string __id = "withRegisters.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A null list is sent as Java null. The returned instruction is wrapped, or reused if
			// a managed peer already exists.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='VariableSizeInsn']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The output must be a Java-backed object; casting a purely managed IAnnotatedOutput
			// to Java.Lang.Object throws.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Plain JniPeerMembers keyed to the invoker type, separate from VariableSizeInsn's table,
		/// so the two classes cache their ids independently.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/code/VariableSizeInsn", typeof (VariableSizeInsnInvoker));
	}
}
