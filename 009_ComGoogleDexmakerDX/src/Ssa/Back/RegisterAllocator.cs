/*
 * Binds the dexmaker register allocator base class so managed code can construct it, read and
 * write its two Java fields, call its helpers and subclass it. Managed-to-Java calls go through
 * the XAPeerMembers table at the end of the class, looked up by member name and JNI signature.
 * Java calls to the virtual and abstract methods come back through the n_ static handlers, whose
 * delegates are created on first request. RegisterAllocatorInvoker wraps Java objects whose class
 * has no managed subclass and sends the two abstract methods to Java.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Ssa.Back
{
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/back/RegisterAllocator", DoNotGenerateAcw=true)]
	public abstract class RegisterAllocator : global::Java.Lang.Object //Lcom/google/dexmaker/dx/ssa/back/RegisterAllocator;
	{
		/// <summary>
		/// Reads the Java field on every access, with no managed caching. The local reference from
		/// the read is passed to the wrapper, which takes ownership of it.
		/// </summary>
		[global::Android.Runtime.Register ("interference")]
		protected global::Com.Google.Dexmaker.DX.Ssa.Back.InterferenceGraph Interference {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Back.InterferenceGraph> (_members.InstanceFields.GetObjectValue ("interference.Lcom/google/dexmaker/dx/ssa/back/InterferenceGraph;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference is made for the value and deleted in finally even if SetValue
				// throws, so none is left behind.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("interference.Lcom/google/dexmaker/dx/ssa/back/InterferenceGraph;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as Interference, applied to the ssaMeth field.
		/// </summary>
		[global::Android.Runtime.Register ("ssaMeth")]
		protected global::Com.Google.Dexmaker.DX.Ssa.SsaMethod SsaMeth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.SsaMethod> (_members.InstanceFields.GetObjectValue ("ssaMeth.Lcom/google/dexmaker/dx/ssa/SsaMethod;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("ssaMeth.Lcom/google/dexmaker/dx/ssa/SsaMethod;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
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

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; whether this peer owns javaReference depends on transfer.
		/// </summary>
		protected RegisterAllocator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;Lcom/google/dexmaker/dx/ssa/back/InterferenceGraph;)V", "")]
		public unsafe RegisterAllocator (global::Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMeth, global::Com.Google.Dexmaker.DX.Ssa.Back.InterferenceGraph interference)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/ssa/SsaMethod;Lcom/google/dexmaker/dx/ssa/back/InterferenceGraph;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Null arguments reach the Java constructor as null.
			__args [0] = new JniArgumentValue (ssaMeth == null ? IntPtr.Zero : ((global::Java.Lang.Object) ssaMeth).Handle);
			__args [1] = new JniArgumentValue (interference == null ? IntPtr.Zero : ((global::Java.Lang.Object) interference).Handle);
			// Passing GetType() lets a managed subclass be created under its own Java class rather
			// than the abstract base. SetHandle binds this object to the new reference and takes
			// over the local reference. FinishCreateInstance then completes construction with the
			// same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);

		}

		/// <summary>
		/// The third Register argument names the handler through which Java reaches the managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("allocateRegisters", "()Lcom/google/dexmaker/dx/ssa/RegisterMapper;", "GetAllocateRegistersHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper AllocateRegisters ();

		static Delegate cb_allocateRegisters;
#pragma warning disable 0169
		static Delegate GetAllocateRegistersHandler ()
		{
			if (cb_allocateRegisters == null)
				cb_allocateRegisters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AllocateRegisters);
			return cb_allocateRegisters;
		}

		static IntPtr n_AllocateRegisters (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference to the RegisterMapper produced by the managed
			// override.
			global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AllocateRegisters ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Called nonvirtually, so the RegisterAllocator Java implementation runs regardless of
		/// subclass. It is not virtual in C# and has no handler, so Java callers never reach
		/// managed code through it.
		/// </summary>
		[global::Android.Runtime.Register ("getCategoryForSsaReg", "(I)I", "")]
		protected unsafe int GetCategoryForSsaReg (int reg)
		{
			const string __id = "getCategoryForSsaReg.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("getDefinitionSpecForSsaReg", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		protected unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec GetDefinitionSpecForSsaReg (int reg)
		{
			const string __id = "getDefinitionSpecForSsaReg.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			// The returned RegisterSpec wrapper takes over the local reference from the call.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("insertMoveBefore", "(Lcom/google/dexmaker/dx/ssa/SsaInsn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "")]
		protected unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec InsertMoveBefore (global::Com.Google.Dexmaker.DX.Ssa.SsaInsn insn, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec reg)
		{
			const string __id = "insertMoveBefore.(Lcom/google/dexmaker/dx/ssa/SsaInsn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

			var __args = stackalloc JniArgumentValue [2];
			// Either argument may be null and is then sent to Java as null.
			__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
			__args [1] = new JniArgumentValue (reg == null ? IntPtr.Zero : ((global::Java.Lang.Object) reg).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_isDefinitionMoveParam_I;
#pragma warning disable 0169
		static Delegate GetIsDefinitionMoveParam_IHandler ()
		{
			if (cb_isDefinitionMoveParam_I == null)
				cb_isDefinitionMoveParam_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsDefinitionMoveParam_I);
			return cb_isDefinitionMoveParam_I;
		}

		/// <summary>
		/// Entry point for Java calls. The receiver is resolved without taking ownership, and the
		/// call dispatches to the managed IsDefinitionMoveParam, including any override.
		/// </summary>
		static bool n_IsDefinitionMoveParam_I (IntPtr jnienv, IntPtr native__this, int reg)
		{
			global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDefinitionMoveParam (reg);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual on both sides: Java reaches a managed override through the handler named in
		/// Register, and the base body calls the Java method with a virtual invocation.
		/// </summary>
		[global::Android.Runtime.Register ("isDefinitionMoveParam", "(I)Z", "GetIsDefinitionMoveParam_IHandler")]
		protected virtual unsafe bool IsDefinitionMoveParam (int reg)
		{
			const string __id = "isDefinitionMoveParam.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (reg);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to wantsParamsMovedHigh, built once by the handler getter below
		/// and then reused.
		/// </summary>
		static Delegate cb_wantsParamsMovedHigh;
#pragma warning disable 0169
		static Delegate GetWantsParamsMovedHighHandler ()
		{
			if (cb_wantsParamsMovedHigh == null)
				cb_wantsParamsMovedHigh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_WantsParamsMovedHigh);
			return cb_wantsParamsMovedHigh;
		}

		static bool n_WantsParamsMovedHigh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.Back.RegisterAllocator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WantsParamsMovedHigh ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("wantsParamsMovedHigh", "()Z", "GetWantsParamsMovedHighHandler")]
		public abstract bool WantsParamsMovedHigh ();

		/// <summary>
		/// Declared new to hide the base class's table and keyed on the RegisterAllocator Java
		/// class. Of the static fields, only this one has an initializer, so it is set before any
		/// static member uses it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/back/RegisterAllocator", typeof (RegisterAllocator));
	}

	/// <summary>
	/// Concrete wrapper for Java RegisterAllocator objects whose class has no managed subclass; its
	/// two overrides call straight into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/back/RegisterAllocator", DoNotGenerateAcw=true)]
	internal class RegisterAllocatorInvoker : RegisterAllocator {

		public RegisterAllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("allocateRegisters", "()Lcom/google/dexmaker/dx/ssa/RegisterMapper;", "GetAllocateRegistersHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper AllocateRegisters ()
		{
			const string __id = "allocateRegisters.()Lcom/google/dexmaker/dx/ssa/RegisterMapper;";

			// InvokeAbstractObjectMethod dispatches on the Java object's actual class. The null
			// means no arguments, and the result wrapper takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Ssa.RegisterMapper> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("wantsParamsMovedHigh", "()Z", "GetWantsParamsMovedHighHandler")]
		public override unsafe bool WantsParamsMovedHigh ()
		{
			const string __id = "wantsParamsMovedHigh.()Z";

			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Keyed on the invoker type, so calls made on wrapped objects use this table rather than
		/// the base class's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/ssa/back/RegisterAllocator", typeof (RegisterAllocatorInvoker));
	}
}
