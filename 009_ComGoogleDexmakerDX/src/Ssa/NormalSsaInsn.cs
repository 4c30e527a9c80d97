/*
 * Binds the sealed Java NormalSsaInsn class, an SsaInsn that also implements Java's Cloneable, so
 * managed code can read its opcode, sources and original rop instruction and call its operations
 * over JNI. Its only constructor is internal and takes a handle, so instances come from the
 * runtime wrapping existing Java objects. The SsaInsn overrides use abstract-style calls that
 * always dispatch virtually on the Java object. ChangeOneSource, MapSourceRegisters and
 * SetNewSources call this class's own Java implementation directly. Because the class is sealed,
 * no managed overrides exist, and it declares no Java-to-managed callbacks.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Dexmaker.DX.Ssa;
using Com.Google.Dexmaker.DX.Rop.Code;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Ssa
{
    [Register("com/google/dexmaker/dx/ssa/NormalSsaInsn", DoNotGenerateAcw = true)]
    public sealed class NormalSsaInsn : SsaInsn, global::Java.Lang.ICloneable
    {
        /// <summary>
        /// Shared by every member here to look up NormalSsaInsn's Java methods; the class name must
        /// match the Java class.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/dx/ssa/NormalSsaInsn", typeof(NormalSsaInsn));

        /// <summary>
        /// new hides the inherited class_ref, so this one returns NormalSsaInsn's Java class rather
        /// than SsaInsn's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the runtime wrapping a Java reference,
        /// creates instances.
        /// </summary>
        internal NormalSsaInsn(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override unsafe bool HasSideEffect
        {
            [Register("hasSideEffect", "()Z", "GetHasSideEffectHandler")]
            get
            {
                const string __id = "hasSideEffect.()Z";

                // InvokeAbstractBooleanMethod always dispatches virtually on the Java object,
                // which is correct here because no managed subclass can exist.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        public override unsafe bool IsPhiOrMove
        {
            [Register("isPhiOrMove", "()Z", "GetIsPhiOrMoveHandler")]
            get
            {
                const string __id = "isPhiOrMove.()Z";

                // Read on every access through JNI; the result is not cached on the managed side.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
                return __rm;
            }
        }

        public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Rop Opcode
        {
            [Register("getOpcode", "()Lcom/google/dexmaker/dx/rop/code/Rop;", "GetGetOpcodeHandler")]
            get
            {
                const string __id = "getOpcode.()Lcom/google/dexmaker/dx/rop/code/Rop;";

                // The Rop wrapper takes ownership of the returned local reference; a null result
                // becomes null.
                return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Rop>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Insn OriginalRopInsn
        {
            [Register("getOriginalRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetGetOriginalRopInsnHandler")]
            get
            {
                const string __id = "getOriginalRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";

                // Wraps the Java Insn returned by getOriginalRopInsn and takes ownership of its
                // local reference.
                return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Insn>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Sources
        {
            [Register("getSources", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetSourcesHandler")]
            get
            {
                const string __id = "getSources.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";

                // Each read wraps the RegisterSpecList the Java object currently returns.
                return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("accept", "(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V", "")]
        public override unsafe void Accept(Com.Google.Dexmaker.DX.Ssa.SsaInsn.IVisitor v)
        {
            const string __id = "accept.(Lcom/google/dexmaker/dx/ssa/SsaInsn$Visitor;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // v is cast to Java.Lang.Object to get its handle, so a non-null visitor must be
            // backed by a Java object or the cast throws.
            __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : ((global::Java.Lang.Object)v).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }

        [Register("canThrow", "()Z", "")]
        public override unsafe bool CanThrow()
        {
            const string __id = "canThrow.()Z";

            // Asks the Java object each time; the managed side keeps no copy of the answer.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            return __rm;
        }

        [Register("changeOneSource", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
        public unsafe void ChangeOneSource(int index, Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec newSpec)
        {
            const string __id = "changeOneSource.(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(index);
            __args[1] = new JniArgumentValue(newSpec == null ? IntPtr.Zero : ((global::Java.Lang.Object)newSpec).Handle);
            // InvokeNonvirtualVoidMethod calls NormalSsaInsn's own Java changeOneSource and skips
            // virtual dispatch. The index and newSpec are packed in signature order.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        [Register("mapSourceRegisters", "(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V", "")]
        public override sealed unsafe void MapSourceRegisters(Com.Google.Dexmaker.DX.Ssa.RegisterMapper mapper)
        {
            const string __id = "mapSourceRegisters.(Lcom/google/dexmaker/dx/ssa/RegisterMapper;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(mapper == null ? IntPtr.Zero : ((global::Java.Lang.Object)mapper).Handle);
            // Sealed override, called nonvirtually, so the Java mapSourceRegisters of this class
            // runs against the given mapper; a null mapper is sent as a zero handle.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        [Register("setNewSources", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", "")]
        public unsafe void SetNewSources(Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList newSources)
        {
            const string __id = "setNewSources.(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(newSources == null ? IntPtr.Zero : ((global::Java.Lang.Object)newSources).Handle);
            // Calls this class's Java setNewSources directly with the list handle, or zero for
            // null.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        [Register("toHuman", "()Ljava/lang/String;", "")]
        public override unsafe string ToHuman()
        {
            const string __id = "toHuman.()Ljava/lang/String;";

            // JNIEnv.GetString turns the returned java.lang.String into a managed string and
            // releases the local reference; a null Java string becomes null.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("toRopInsn", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "")]
        public override unsafe Com.Google.Dexmaker.DX.Rop.Code.Insn ToRopInsn()
        {
            const string __id = "toRopInsn.()Lcom/google/dexmaker/dx/rop/code/Insn;";

            // Wraps the Insn produced by toRopInsn and takes ownership of its local reference.
            return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Code.Insn>(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("upgradeToLiteral", "()V", "")]
        public unsafe void UpgradeToLiteral()
        {
            const string __id = "upgradeToLiteral.()V";

            // Takes no arguments and returns nothing, so null is passed in place of an argument
            // array.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
    }
}
