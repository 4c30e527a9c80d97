/*
 * Wraps a Java LocalVariableInfo object so managed code can call its methods through JNI, and lets
 * Java calls reach managed overrides. The constructor creates the Java object from an SsaMethod.
 * Each member after it looks up a Java method by name and signature in the shared _members table,
 * packs its arguments into JniArgumentValue slots (a null object is sent as a zero handle), and
 * wraps any returned object. Each overridable member also has a cached delegate and a static n_
 * callback, which turn incoming JNI handles back into managed objects and then call the virtual
 * member, so an override in a managed subclass runs when Java calls it.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Dexmaker.DX.Ssa;
using Com.Google.Dexmaker.DX.Rop.Code;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Ssa
{
    /// <summary>
    /// DoNotGenerateAcw keeps the build from generating a Java class for this binding; the Java
    /// class named here is expected to exist already.
    /// </summary>
    [Register("com/google/dexmaker/dx/ssa/LocalVariableInfo", DoNotGenerateAcw = true)]
    public class LocalVariableInfo : MutabilityControl
    {
        /// <summary>
        /// Holds the Java class reference and caches the method IDs found through the __id strings
        /// below. Every member of this class goes through it, so the class name string must match
        /// the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/dx/ssa/LocalVariableInfo", typeof(LocalVariableInfo));

        /// <summary>
        /// Raw JNI handle of the Java class, for code that needs the jclass itself rather than a
        /// wrapper.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type of this binding
        /// level. The runtime compares them with an instance's actual type to tell a plain wrapper
        /// from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected LocalVariableInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The base receives IntPtr.Zero, so no Java object is made there; the body creates one
        /// unless a handle is already present.
        /// </summary>
        [Register(".ctor", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
        public unsafe LocalVariableInfo(Com.Google.Dexmaker.DX.Ssa.SsaMethod method) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, so the body
            // stops instead of creating a second one.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            // One slot for the single SsaMethod parameter in the signature; a null method goes in
            // as a zero handle, which Java sees as null.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object)method).Handle);
            // Creation takes two steps around SetHandle. StartCreateInstance uses this.GetType(),
            // so a managed subclass gets its own Java class. SetHandle binds the returned local
            // reference to this wrapper, which takes ownership of it. FinishCreateInstance then
            // completes construction with the same argument.
            var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", this.GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", this, __args);
        }

        /// <summary>
        /// Delegate for Java calls to getAssignmentCount; the handler below builds it on first
        /// request and reuses it afterwards.
        /// </summary>
        static Delegate cb_getAssignmentCount;
#pragma warning disable 1591
        /// <summary>
        /// Named in the Register attribute of AssignmentCount; the runtime asks for it when a
        /// managed subclass overrides the property and its native methods are registered.
        /// </summary>
        static Delegate GetGetAssignmentCountHandler()
        {
            if (cb_getAssignmentCount == null)
                cb_getAssignmentCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetAssignmentCount);
            return cb_getAssignmentCount;
        }

        /// <summary>
        /// Java-side entry point. It finds the managed wrapper for native__this without taking
        /// ownership of that reference, then returns its AssignmentCount, which may be overridden.
        /// </summary>
        static int n_GetAssignmentCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AssignmentCount;
        }

        public virtual unsafe int AssignmentCount
        {
            // For a plain wrapper, InvokeVirtualInt32Method dispatches virtually on the Java
            // object. For a managed subclass it calls this class's Java method directly, so an
            // override that calls base does not loop back through n_GetAssignmentCount.
            [Register("getAssignmentCount", "()I", "GetGetAssignmentCountHandler")]
            get
            {
                // Method name plus the JNI signature ()I, meaning no arguments and an int result;
                // _members uses the whole string as its lookup and cache key.
                const string __id = "getAssignmentCount.()I";

                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 1591

        /// <summary>
        /// Cached delegate for Java calls to addAssignment; the name carries the parameter
        /// signature to keep it distinct from other overloads.
        /// </summary>
        static Delegate cb_addAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
        static Delegate GetAddAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler()
        {
            if (cb_addAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ == null)
                cb_addAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_AddAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_);
            return cb_addAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
        }

        /// <summary>
        /// Converts both incoming handles to managed wrappers without taking ownership, then calls
        /// the possibly overridden AddAssignment. A zero handle arrives as a null argument.
        /// </summary>
        static void n_AddAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_(IntPtr jnienv, IntPtr native__this, IntPtr native_insn, IntPtr native_spec)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var insn = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Ssa.SsaInsn>(native_insn, JniHandleOwnership.DoNotTransfer);
            var spec = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec>(native_spec, JniHandleOwnership.DoNotTransfer);
            __this.AddAssignment(insn, spec);
        }

        [Register("addAssignment", "(Lcom/google/dexmaker/dx/ssa/SsaInsn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "GetAddAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
        public virtual unsafe void AddAssignment(Com.Google.Dexmaker.DX.Ssa.SsaInsn insn, Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec spec)
        {
            const string __id = "addAssignment.(Lcom/google/dexmaker/dx/ssa/SsaInsn;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

            // Two slots in parameter order, insn then spec; the order must match the signature in
            // __id or Java reads the wrong argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object)insn).Handle);
            __args[1] = new JniArgumentValue((spec == null) ? IntPtr.Zero : ((global::Java.Lang.Object)spec).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        /// <summary>
        /// Delegate for Java calls to debugDump, created once and then reused.
        /// </summary>
        static Delegate cb_debugDump;
        static Delegate GetDebugDumpHandler()
        {
            if (cb_debugDump == null)
                cb_debugDump = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_DebugDump);
            return cb_debugDump;
        }

        /// <summary>
        /// Has no arguments to convert, so it only resolves the wrapper for native__this before
        /// calling the possibly overridden DebugDump.
        /// </summary>
        static void n_DebugDump(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DebugDump();
        }

        [Register("debugDump", "()V", "GetDebugDumpHandler")]
        public virtual unsafe void DebugDump()
        {
            const string __id = "debugDump.()V";

            // The method takes no arguments, so null is passed instead of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Delegate for Java calls to getAssignment, built lazily by the handler below.
        /// </summary>
        static Delegate cb_getAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_;
        static Delegate GetGetAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Handler()
        {
            if (cb_getAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_ == null)
                cb_getAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_);
            return cb_getAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a new local reference to the returned object, or zero for
        /// null, and that value is Java's return value.
        /// </summary>
        static IntPtr n_GetAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_(IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var insn = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Ssa.SsaInsn>(native_insn, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetAssignment(insn));
            return __ret;
        }

        [Register("getAssignment", "(Lcom/google/dexmaker/dx/ssa/SsaInsn;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetAssignment_Lcom_google_dexmaker_dx_ssa_SsaInsn_Handler")]
        public virtual unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec GetAssignment(Com.Google.Dexmaker.DX.Ssa.SsaInsn insn)
        {
            const string __id = "getAssignment.(Lcom/google/dexmaker/dx/ssa/SsaInsn;)Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((insn == null) ? IntPtr.Zero : ((global::Java.Lang.Object)insn).Handle);
            // TransferLocalRef lets the returned wrapper take over the local reference from the
            // call, so the reference is not left open; a null Java result becomes null.
            return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// getStarts has two overloads, one by block and one by int. The signature suffix in each
        /// delegate name and __id keeps them apart.
        /// </summary>
        static Delegate cb_getStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_;
        static Delegate GetGetStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Handler()
        {
            if (cb_getStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ == null)
                cb_getStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_);
            return cb_getStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_;
        }

        /// <summary>
        /// Converts the block handle without taking ownership and returns the RegisterSpecSet from
        /// the managed GetStarts(block) as a new local reference.
        /// </summary>
        static IntPtr n_GetStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_(IntPtr jnienv, IntPtr native__this, IntPtr native_block)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var block = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock>(native_block, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetStarts(block));
            return __ret;
        }

        [Register("getStarts", "(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "GetGetStarts_Lcom_google_dexmaker_dx_ssa_SsaBasicBlock_Handler")]
        public virtual unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet GetStarts(Com.Google.Dexmaker.DX.Ssa.SsaBasicBlock block)
        {
            const string __id = "getStarts.(Lcom/google/dexmaker/dx/ssa/SsaBasicBlock;)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object)block).Handle);
            // The returned RegisterSpecSet wrapper owns the local reference from the call; a null
            // result from Java comes back as null.
            return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for the int overload of getStarts, distinct from the block overload above.
        /// </summary>
        static Delegate cb_getStarts_I;
        static Delegate GetGetStarts_IHandler()
        {
            if (cb_getStarts_I == null)
                cb_getStarts_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetStarts_I);
            return cb_getStarts_I;
        }

        /// <summary>
        /// The int index arrives as a plain value, so only the this handle needs converting.
        /// </summary>
        static IntPtr n_GetStarts_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetStarts(index));
        }

        [Register("getStarts", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "GetGetStarts_IHandler")]
        public virtual unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet GetStarts(int index)
        {
            const string __id = "getStarts.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A primitive int goes straight into the slot, with no handle lookup.
            __args[0] = new JniArgumentValue(index);
            return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for Java calls to mergeStarts, which returns a Java boolean.
        /// </summary>
        static Delegate cb_mergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
        static Delegate GetMergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler()
        {
            if (cb_mergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ == null)
                cb_mergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool>)n_MergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_);
            return cb_mergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
        }

        /// <summary>
        /// Converts the specs handle without taking ownership; the managed bool result goes back to
        /// Java as a jboolean.
        /// </summary>
        static bool n_MergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_(IntPtr jnienv, IntPtr native__this, int index, IntPtr native_specs)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var specs = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet>(native_specs, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.MergeStarts(index, specs);
            return __ret;
        }

        [Register("mergeStarts", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)Z", "GetMergeStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler")]
        public virtual unsafe bool MergeStarts(int index, Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet specs)
        {
            const string __id = "mergeStarts.(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)Z";

            // The index goes first and specs second, matching the (I...RegisterSpecSet;) order in
            // the signature.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(index);
            __args[1] = new JniArgumentValue((specs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)specs).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate for Java calls to mutableCopyOfStarts, built once on demand.
        /// </summary>
        static Delegate cb_mutableCopyOfStarts_I;
        static Delegate GetMutableCopyOfStarts_IHandler()
        {
            if (cb_mutableCopyOfStarts_I == null)
                cb_mutableCopyOfStarts_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_MutableCopyOfStarts_I);
            return cb_mutableCopyOfStarts_I;
        }

        /// <summary>
        /// Forwards the int index unchanged and returns the result as a new local reference for
        /// Java.
        /// </summary>
        static IntPtr n_MutableCopyOfStarts_I(IntPtr jnienv, IntPtr native__this, int index)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.MutableCopyOfStarts(index));
        }

        [Register("mutableCopyOfStarts", "(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;", "GetMutableCopyOfStarts_IHandler")]
        public virtual unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet MutableCopyOfStarts(int index)
        {
            const string __id = "mutableCopyOfStarts.(I)Lcom/google/dexmaker/dx/rop/code/RegisterSpecSet;";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(index);
            // Same ownership rule as GetStarts: the wrapper takes the returned local reference.
            return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegate for Java calls to setStarts, which returns nothing.
        /// </summary>
        static Delegate cb_setStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
        static Delegate GetSetStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler()
        {
            if (cb_setStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ == null)
                cb_setStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int, IntPtr>)n_SetStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_);
            return cb_setStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
        }

        /// <summary>
        /// Converts specs without taking ownership before calling the possibly overridden
        /// SetStarts.
        /// </summary>
        static void n_SetStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_(IntPtr jnienv, IntPtr native__this, int index, IntPtr native_specs)
        {
            var __this = global::Java.Lang.Object.GetObject<LocalVariableInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var specs = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet>(native_specs, JniHandleOwnership.DoNotTransfer);
            __this.SetStarts(index, specs);
        }

        [Register("setStarts", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", "GetSetStarts_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler")]
        public virtual unsafe void SetStarts(int index, Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet specs)
        {
            const string __id = "setStarts.(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V";

            // The index and specs are packed in signature order; a null specs goes in as a zero
            // handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(index);
            __args[1] = new JniArgumentValue((specs == null) ? IntPtr.Zero : ((global::Java.Lang.Object)specs).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
