using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Alvolia.Face
{
    [Register("com/alvolia/face/VersionInfo", DoNotGenerateAcw = true)]
    public class VersionInfo : Java.Lang.Object
    {
        /// <summary>
        /// Resolves and caches the JNI method IDs of this class; the constructor and every getter
        /// look methods up through it by a "name.signature" key.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/alvolia/face/VersionInfo", typeof(VersionInfo));

        static Delegate cb_getBuildDate;
        static Delegate cb_getCopyRight;
        static Delegate cb_getVersion;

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

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this peer
        /// takes over the reference.
        /// </summary>
        protected VersionInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe VersionInfo() : base(new IntPtr(), JniHandleOwnership.DoNotTransfer)
        {
            // Creation is skipped when the handle is already set, as when the Java side built the
            // object and this managed peer is being attached to it.
            if (!(base.Handle != IntPtr.Zero))
            {
                var res=  _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
                base.SetHandle(res.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }

        static Delegate GetGetBuildDateHandler()
        {
            // Created lazily once, then reused for every later lookup; the same pattern serves all
            // three properties.
            if (cb_getBuildDate == null)
                cb_getBuildDate = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetBuildDate));
            return cb_getBuildDate;
        }

        static IntPtr n_GetBuildDate(IntPtr jnienv, IntPtr native__this)
        {
            // The managed string is copied into a new Java string, whose local reference goes back
            // to the JNI caller as the return value; native__this stays owned by the caller, hence
            // DoNotTransfer.
            return JNIEnv.NewString(Java.Lang.Object.GetObject<VersionInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BuildDate);
        }

        public virtual unsafe string BuildDate
        {
            [Register("getBuildDate", "()Ljava/lang/String;", "GetGetBuildDateHandler")]
            get
            {
                // The getter takes no arguments, so the argument pointer is null; the result is a
                // local reference to a Java string.
                var res = _members.InstanceMethods.InvokeVirtualObjectMethod("getBuildDate.()Ljava/lang/String;", this, null);
                // GetString copies the text into a managed string and, with TransferLocalRef,
                // releases the local reference; a null Java result gives null.
                return JNIEnv.GetString(res.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetCopyRightHandler()
        {
            if (cb_getCopyRight == null)
                cb_getCopyRight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetCopyRight));
            return cb_getCopyRight;
        }

        static IntPtr n_GetCopyRight(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<VersionInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CopyRight);
        }

        public virtual unsafe string CopyRight
        {
            [Register("getCopyRight", "()Ljava/lang/String;", "GetGetCopyRightHandler")]
            get
            {
                var res = _members.InstanceMethods.InvokeVirtualObjectMethod("getCopyRight.()Ljava/lang/String;", this, null);
                // Same conversion as BuildDate: the text is copied out and the local reference is
                // released.
                return JNIEnv.GetString(res.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetVersionHandler()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetVersion));
            return cb_getVersion;
        }

        static IntPtr n_GetVersion(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.NewString(Java.Lang.Object.GetObject<VersionInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Version);
        }

        public virtual unsafe string Version
        {
            [Register("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
            get
            {
                var res = _members.InstanceMethods.InvokeVirtualObjectMethod("getVersion.()Ljava/lang/String;", this, null);
                // Version is read the same way, so all three properties share one ownership rule
                // for the returned reference.
                return JNIEnv.GetString(res.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
