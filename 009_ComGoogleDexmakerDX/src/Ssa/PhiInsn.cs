/*
 * Exposes the Java class com.google.dexmaker.dx.ssa.PhiInsn to C#. Each member packs its arguments
 * into JNI argument values and calls the Java method with the same name and descriptor through the
 * shared _members table. It then wraps any returned handle in a managed object. Null managed
 * arguments reach Java as null handles. The nested IVisitor interface and IVisitorInvoker let C#
 * call Java visitor objects, and let managed visitor implementations receive calls from Java.
 * Instances come either from the two public constructors, which build a new Java object, or from
 * the handle constructor, which attaches to one that already exists.
 */
using System;
using Android.Runtime;
using Com.Google.Dexmaker.DX.Rop.Code;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Dexmaker.DX.Ssa
{
	[Register("com/google/dexmaker/dx/ssa/PhiInsn", DoNotGenerateAcw=true)]
	public sealed class PhiInsn : SsaInsn
	{
		/// <summary>
		/// Handle of the Java PhiInsn class object, resolved through _members; it hides the base
		/// class_ref so lookups for this type use the PhiInsn class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// peer stands for, so calls made for PhiInsn resolve against PhiInsn rather than against
		/// SsaInsn.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// reference it is given, as when Java hands a PhiInsn to managed code.
		/// </summary>
		internal PhiInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method table for the Java PhiInsn class; every call below finds its Java method here by
		/// the name-plus-descriptor string in its __id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/PhiInsn", typeof (PhiInsn));

		[Register ("com/google/dexmaker/dx/ssa/PhiInsn$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : Java.Lang.Object, IVisitor {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, kept for the invoker's
			/// lifetime and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public static new IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<IVisitor> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a handle whose object does
			/// not implement the Visitor interface throws InvalidCastException instead of being
			/// wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.ssa.PhiInsn.Visitor"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is deleted once, and the field is then zeroed so a
				// repeated Dispose does not delete it again; the base dispose then releases the
				// object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current JNI
				// frame, so it is promoted to a global reference and the local one is deleted at
				// once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate handed to the runtime so Java calls to visitPhiInsn reach a managed
			/// IVisitor implementation.
			/// </summary>
			static Delegate cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the marshaling delegate on the first request and returns the same one
			/// afterwards; the IVisitor registration attribute names this method as its connector.
			/// </summary>
			static Delegate GetVisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_Handler ()
			{
				if (cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ == null)
					cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_);
				return cb_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
			}

			/// <summary>
			/// Entry point for calls from Java. It wraps the receiver and argument handles without
			/// taking ownership, because JNI still owns these local references, and then dispatches
			/// to the managed VisitPhiInsn.
			/// </summary>
			static void n_VisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IVisitor __this = Java.Lang.Object.GetObject<IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				PhiInsn p0 = Java.Lang.Object.GetObject<PhiInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitPhiInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on the first call and resolved against the runtime
			/// class held in class_ref.
			/// </summary>
			IntPtr id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_;
			public unsafe void VisitPhiInsn (PhiInsn p0)
			{
				if (id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ == IntPtr.Zero)
					id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_ = JNIEnv.GetMethodID (class_ref, "visitPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn;)V");
				// One JNI argument on the stack: the PhiInsn handle, or a zero handle when p0 is
				// null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_visitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_, __args);
			}

			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/ssa/PhiInsn$Visitor", typeof (IVisitorInvoker));
			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
		}
		/// <summary>
		/// Managed contract for PhiInsn$Visitor; Java visitors are seen through IVisitorInvoker,
		/// and Java reaches managed implementations through the handler named in the method's
		/// registration.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/PhiInsn$Visitor", "", "Com.Google.Dexmaker.DX.Ssa.PhiInsn/IVisitorInvoker")]
		public interface IVisitor : IJavaObject {

			[global::Android.Runtime.Register ("visitPhiInsn", "(Lcom/google/dexmaker/dx/ssa/PhiInsn;)V", "GetVisitPhiInsn_Lcom_google_dexmaker_dx_ssa_PhiInsn_Handler:Com.Google.Dexmaker.DX.Ssa.PhiInsn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitPhiInsn (Com.Google.Dexmaker.DX.Ssa.PhiInsn p0);

		}

		/// <summary>
		/// Creates a new Java PhiInsn from a result register spec and a block.
		/// </summary>
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		public unsafe PhiInsn (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec resultReg, Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock block) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means a Java object already exists for this peer, such as
			// one Java itself constructed, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((resultReg == null) ? IntPtr.Zero : ((Java.Lang.Object) resultReg).Handle);
			__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((Java.Lang.Object) block).Handle);
			// StartCreateInstance returns a local reference that SetHandle takes over, binding
			// this peer; FinishCreateInstance then completes construction using the same
			// descriptor and arguments.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", this, __args);
		}

		/// <summary>
		/// Same steps as the other constructor, but the descriptor (ILcom/...;)V marks the first
		/// argument as a Java int, so a resultReg of 5 crosses as the JNI int 5.
		/// </summary>
		[Register (".ctor", "(ILcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		public unsafe PhiInsn (int resultReg, Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock block) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (resultReg);
			__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((Java.Lang.Object) block).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", this, __args);
		}

		/// <summary>
		/// These boolean properties call their Java getter with no arguments, using virtual
		/// dispatch, and return the Java result unchanged.
		/// </summary>
		public override unsafe bool HasSideEffect {
			[Register ("hasSideEffect", "()Z", "GetHasSideEffectHandler")]
			get {
				const string __id = "hasSideEffect.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe bool IsPhiOrMove {
			[Register ("isPhiOrMove", "()Z", "GetIsPhiOrMoveHandler")]
			get {
				const string __id = "isPhiOrMove.()Z";
				
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Object-returning getters wrap the result with TransferLocalRef, so the wrapper takes
		/// over and later frees the local reference Java returned.
		/// </summary>
		public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Rop Opcode {
			[Register ("getOpcode", "()Lcom/google/dexmaker/dx/rop/code/Rop;", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()Lcom/google/dexmaker/dx/rop/code/Rop;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Insn OriginalRopInsn {
			[Register ("getOriginalRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetOriginalRopInsnHandler")]
			get {
				const string __id = "getOriginalRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Not an override: this getter exists only on PhiInsn and returns the Java int as is.
		/// </summary>
		public unsafe int RopResultReg {
			[Register ("getRopResultReg", "()I", "GetGetRopResultRegHandler")]
			get {
				const string __id = "getRopResultReg.()I";
				
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		public override unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Sources {
			[Register ("getSources", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetSourcesHandler")]
			get {
				const string __id = "getSources.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";
				
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes the visitor handle to Java's accept; which visitor method then runs is decided on
		/// the Java side.
		/// </summary>
		[Register ("accept", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "")]
		public override unsafe void Accept (Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor v)
		{
			const string __id = "accept.(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((Java.Lang.Object) v).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Both handles travel in descriptor order, register spec first and predecessor block
		/// second; swapping them would break the JNI call.
		/// </summary>
		[Register ("addPhiOperand", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V", "")]
		public unsafe void AddPhiOperand (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec registerSpec, Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock predBlock)
		{
			const string __id = "addPhiOperand.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((registerSpec == null) ? IntPtr.Zero : ((Java.Lang.Object) registerSpec).Handle);
			__args [1] = new JniArgumentValue ((predBlock == null) ? IntPtr.Zero : ((Java.Lang.Object) predBlock).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("areAllOperandsEqual", "()Z", "")]
		public unsafe bool AreAllOperandsEqual ()
		{
			const string __id = "areAllOperandsEqual.()Z";
			
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		[Register ("canThrow", "()Z", "")]
		public override unsafe bool CanThrow ()
		{
			const string __id = "canThrow.()Z";
			
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Sealed here and called nonvirtually, so PhiInsn's own Java mapSourceRegisters runs even
		/// on a Java subclass that overrides it.
		/// </summary>
		[Register ("mapSourceRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "")]
		public sealed override unsafe void MapSourceRegisters (Com.Google.Dexmaker.DX.Ssa.RegisterMapper mapper)
		{
			const string __id = "mapSourceRegisters.(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((mapper == null) ? IntPtr.Zero : ((Java.Lang.Object) mapper).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Passes the int index to Java and returns the Java int result unchanged.
		/// </summary>
		[Register ("predBlockIndexForSourcesIndex", "(I)I", "")]
		public unsafe int PredBlockIndexForSourcesIndex (int sourcesIndex)
		{
			const string __id = "predBlockIndexForSourcesIndex.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (sourcesIndex);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The returned java.util.List handle is wrapped as IList&lt;SsaBasicBlock&gt; by JavaList,
		/// which takes ownership of the local reference.
		/// </summary>
		[Register ("predBlocksForReg", "(ILcom/google/dexmaker/dx/ssa/SsaMethod;)Ljava/util/List;", "")]
		public unsafe IList<SsaBasicBlock> PredBlocksForReg (int reg, Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth)
		{
			const string __id = "predBlocksForReg.(ILcom/google/dexmaker/dx/ssa/SsaMethod;)Ljava/util/List;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (reg);
			__args [1] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((Java.Lang.Object) ssaMeth).Handle);
			return Android.Runtime.JavaList<Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("removePhiRegister", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
		public unsafe void RemovePhiRegister (Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec registerSpec)
		{
			const string __id = "removePhiRegister.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((registerSpec == null) ? IntPtr.Zero : ((Java.Lang.Object) registerSpec).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The managed string becomes a Java string local reference that the finally block deletes
		/// whether or not the call throws. The Java result is read into a managed string and its
		/// reference freed. The call is nonvirtual.
		/// </summary>
		[Register ("toHumanWithInline", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe string ToHumanWithInline (string extra)
		{
			const string __id = "toHumanWithInline.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_extra = JNIEnv.NewString (extra);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extra);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_extra);
			}
		}

		/// <summary>
		/// Asks the Java object for its rop Insn form and wraps the returned reference.
		/// </summary>
		[Register ("toRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
		public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Insn ToRopInsn ()
		{
			const string __id = "toRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";
			
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Hands the SsaMethod handle to Java, or a null handle when ssaMeth is null; any change
		/// happens on the Java side.
		/// </summary>
		[Register ("updateSourcesToDefinitions", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
		public unsafe void UpdateSourcesToDefinitions (Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth)
		{
			const string __id = "updateSourcesToDefinitions.(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((ssaMeth == null) ? IntPtr.Zero : ((Java.Lang.Object) ssaMeth).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
