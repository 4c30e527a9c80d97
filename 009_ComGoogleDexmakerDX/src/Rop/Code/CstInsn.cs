/*
 * Binds the abstract Java CstInsn, an Insn subclass that carries a constant, so managed code can
 * call it and also subclass it. Unlike the sealed bindings here, Constant is virtual. Managed
 * reads of it go through InvokeVirtualObjectMethod, while Java calls to getConstant on a managed
 * subclass arrive at n_GetConstant. n_GetConstant reads the managed Constant and hands Java back a
 * new local reference. The constructor passes its runtime type to StartCreateInstance, so the Java
 * object is created for the subclass's registered type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='CstInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/CstInsn", DoNotGenerateAcw=true)]
	public abstract class CstInsn : global::Com.Google.Dexmaker.DX.Rop.Code.Insn {
		/// <summary>
		/// Keyed to the Java CstInsn class. Members declared here resolve through it, not through
		/// the Insn base's table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/CstInsn", typeof (CstInsn));

		internal static new IntPtr class_ref {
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
		/// Protected, because the class is abstract; subclasses chain to it when wrapping an
		/// existing Java object.
		/// </summary>
		protected CstInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='CstInsn']/constructor[@name='CstInsn' and count(parameter)=5 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[4][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList'] and parameter[5][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe CstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, the Java object exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;Lcom/google/dexmaker/dx/rop/cst/Constant;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			// Each of the five references is sent by handle, or as a Java null when the managed
			// argument is null. They follow the constructor's parameter order: opcode, position,
			// result, sources, constant.
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
			__args [2] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			__args [3] = new JniArgumentValue ((sources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
			__args [4] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// The runtime type, not CstInsn, is passed, because CstInsn is abstract and only
			// subclasses are ever constructed.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate cb_getConstant;
#pragma warning disable 0169
		static Delegate GetGetConstantHandler ()
		{
			// The delegate is built once and kept in the static field, so repeated registrations
			// reuse it.
			if (cb_getConstant == null)
				cb_getConstant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConstant);
			return cb_getConstant;
		}

		static IntPtr n_GetConstant (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java caller without taking ownership of the
			// handle.
			global::Com.Google.Dexmaker.DX.Rop.Code.CstInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.CstInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Constant, which a subclass may override, and converts the result
			// to a local reference that Java then owns; a null constant becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.Constant);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='CstInsn']/method[@name='getConstant' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Constant {
			[Register ("getConstant", "()Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGetConstantHandler")]
			get {
				const string __id = "getConstant.()Lcom/google/dexmaker/dx/rop/cst/Constant;";
				// The virtual invoke is used because Constant may be overridden in a managed
				// subclass, and reading the base value must reach the Java getConstant rather than
				// loop back into n_GetConstant.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
