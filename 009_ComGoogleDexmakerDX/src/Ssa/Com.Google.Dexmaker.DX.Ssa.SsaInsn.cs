/*
 * Exposes the Java `SsaInsn` abstract class to managed code by wrapping Java instances whose
 * concrete class is not known on the managed side. Every member sends its call through JNI to the
 * Java object behind this peer. Each call first looks up the method by a "name.signature" key in
 * the shared `_members` cache. It then packs any arguments into a stack-allocated
 * `JniArgumentValue` array and converts the returned JNI reference back into a managed wrapper or
 * string. Instances are created by the runtime from an existing handle, so there is no Java
 * constructor call here.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Dexmaker.DX.Ssa {
	/// <summary>
	/// The attribute binds this type to the Java class name. `DoNotGenerateAcw` stops a Java
	/// callable wrapper from being emitted, since this type only wraps Java objects that already
	/// exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SsaInsn", DoNotGenerateAcw=true)]
	internal class SsaInsnInvoker : global::Com.Google.Dexmaker.DX.Ssa.SsaInsn {

		/// <summary>
		/// The runtime uses this constructor to attach the wrapper to an existing Java reference.
		/// `transfer` says whether the wrapper takes ownership of that reference or only borrows
		/// it.
		/// </summary>
		public SsaInsnInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// This member cache is shared by all instances and keyed by the Java class name. It
		/// resolves and caches the JNI method IDs named by the `__id` strings below, so each method
		/// is looked up once rather than on every call.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/google/dexmaker/dx/ssa/SsaInsn", typeof (SsaInsnInvoker));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this invoker as the bound managed type, which the runtime compares with the
		/// object's actual type when it dispatches calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		public override unsafe bool HasSideEffect {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='hasSideEffect' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasSideEffect", "()Z", "GetHasSideEffectHandler")]
			get {
				const string __id = "hasSideEffect.()Z";
				// The abstract-style invoke makes a virtual JNI call, so whatever Java subclass
				// this object really is supplies the answer. Passing null as the argument pointer
				// matches the empty parameter list in "()Z".
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		public override unsafe bool IsPhiOrMove {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='isPhiOrMove' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPhiOrMove", "()Z", "GetIsPhiOrMoveHandler")]
			get {
				const string __id = "isPhiOrMove.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop Opcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getOpcode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOpcode", "()Lcom/google/dexmaker/dx/rop/code/Rop;", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// `TransferLocalRef` hands the local reference returned by JNI over to the
				// wrapper, so the getter must not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn OriginalRopInsn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getOriginalRopInsn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOriginalRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetOriginalRopInsnHandler")]
			get {
				const string __id = "getOriginalRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Sources {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='getSources' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSources", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetSourcesHandler")]
			get {
				const string __id = "getSources.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.SsaInsn.Visitor']]"
		[global::Android.Runtime.Register ("accept", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "GetAccept_Lcom_google_dexmaker_dx_ssa_SsaInsn_Visitor_Handler")]
		public override unsafe void Accept (global::Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor p0)
		{
			const string __id = "accept.(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null visitor is passed to Java as a null reference. A non-null visitor must be a
			// `Java.Lang.Object`, or the cast throws `InvalidCastException` before any JNI call is
			// made.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='canThrow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canThrow", "()Z", "GetCanThrowHandler")]
		public override unsafe bool CanThrow ()
		{
			const string __id = "canThrow.()Z";
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='mapSourceRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.ssa.RegisterMapper']]"
		[global::Android.Runtime.Register ("mapSourceRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "GetMapSourceRegisters_Lcom_google_dexmaker_dx_ssa_RegisterMapper_Handler")]
		public override unsafe void MapSourceRegisters (global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper p0)
		{
			const string __id = "mapSourceRegisters.(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The mapper is marshalled the same way as the visitor in `Accept`: only its Java
			// handle crosses JNI, and the single slot matches the one parameter in the signature.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='toRopInsn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetToRopInsnHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn ToRopInsn ()
		{
			const string __id = "toRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned Java `Insn` is wrapped in a managed `Insn` peer, with ownership of the
			// local reference moving to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.ssa']/class[@name='SsaInsn']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// `JNIEnv.GetString` turns the returned `java.lang.String` into a managed string and
			// takes ownership of the local reference.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
