/*
 * Exposes the Java class's static process method, which takes an SsaMethod, to managed code. The
 * class has no public constructor, so it is used only through Process; the protected handle
 * constructor lets the runtime wrap existing Java references.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Com.Google.Dexmaker.DX.Ssa;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Ssa
{
    [Register("com/google/dexmaker/dx/ssa/MoveParamCombiner", DoNotGenerateAcw = true)]
    public class MoveParamCombiner : global::Java.Lang.Object
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/dx/ssa/MoveParamCombiner", typeof(MoveParamCombiner));

        internal static IntPtr class_ref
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

        protected MoveParamCombiner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("process", "(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", "")]
        public static unsafe void Process(Com.Google.Dexmaker.DX.Ssa.SsaMethod ssaMethod)
        {
            // The call is static, so no instance is involved. A null ssaMethod goes in as a zero
            // handle, and the __id string picks the process method that takes one SsaMethod
            // argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((ssaMethod == null) ? IntPtr.Zero : ((global::Java.Lang.Object)ssaMethod).Handle);
            _members.StaticMethods.InvokeVoidMethod("process.(Lcom/google/dexmaker/dx/ssa/SsaMethod;)V", __args);
        }
    }
}
