/*
 * Binds a Java set-factory class to .NET through JNI: one shared peer-members table resolves the
 * Java type for every member, the constructor creates a Java instance only when no handle exists
 * yet, and the static method passes a register count to Java and wraps the result as an IIntSet.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Com.Google.Dexmaker.DX.Util;

namespace Com.Google.Dexmaker.DX.Ssa
{
    [global::Android.Runtime.Register ("com/google/dexmaker/dx/ssa/SetFactory", DoNotGenerateAcw=true)]
    public sealed class SetFactory : Java.Lang.Object
    {
        /// <summary>
        /// Every handle lookup and method call below goes through this single table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/ssa/SetFactory", typeof (SetFactory));

        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        internal SetFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SetFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the object is already bound to a Java instance, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The new local reference passes to this object, which then owns it.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register ("makeInterferenceSet", "(I)Lcom/google/dexmaker/dx/util/IntSet;", "")]
        public static unsafe IIntSet MakeInterferenceSet (int countRegs)
        {
            const string __id = "makeInterferenceSet.(I)Lcom/google/dexmaker/dx/util/IntSet;";
            // One stack slot holds the int that the Java signature expects.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (countRegs);
            // The returned local reference is handed to the wrapper, which takes ownership.
            return global::Java.Lang.Object.GetObject<IIntSet> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
