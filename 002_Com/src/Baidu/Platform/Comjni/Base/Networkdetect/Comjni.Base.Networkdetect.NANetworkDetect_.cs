/*
 * Binds the Java class registered below to a managed peer that exposes only its constructor and
 * the overridable create() and dispose() methods. Calls from C# go through the shared _members
 * table. Calls from Java on a managed subclass come back through the cached handler delegates and
 * n_Create/n_Dispose into the C# overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Base.Networkdetect
{
    [global::Android.Runtime.RegisterAttribute("com/baidu/platform/comjni/base/networkdetect/NANetworkDetect", DoNotGenerateAcw=true)]
    public class NANetworkDetect : NativeComponent
    {
        /// <summary>
        /// Table for this Java class, shared by all instances.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/base/networkdetect/NANetworkDetect", typeof (NANetworkDetect));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Boundary class and type the runtime checks before choosing a nonvirtual call for a
        /// subclass instance.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says who owns the reference.
        /// </summary>
        protected NANetworkDetect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.base.networkdetect']/class[@name='NANetworkDetect']/constructor[@name='NANetworkDetect' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe NANetworkDetect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the Java side already built the object and the runtime is making
            // its peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object for the actual runtime type and binds it to this peer
                // before the Java constructor runs.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Delegate cached on first request; GetCreateHandler is named in Create's
        /// RegisterAttribute.
        /// </summary>
        static Delegate cb_create;
#pragma warning disable 0169
        static Delegate GetCreateHandler ()
        {
            if (cb_create == null)
                cb_create = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Create);
            return cb_create;
        }

        /// <summary>
        /// Wraps the incoming Java object without taking its reference and returns the managed
        /// Create's long to Java.
        /// </summary>
        static long n_Create (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Base.Networkdetect.NANetworkDetect __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Base.Networkdetect.NANetworkDetect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Create ();
        }
#pragma warning restore 0169

        static Delegate cb_dispose;
#pragma warning disable 0169
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Returns the managed Dispose's int to Java.
        /// </summary>
        static int n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Base.Networkdetect.NANetworkDetect __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Base.Networkdetect.NANetworkDetect> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dispose ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.networkdetect']/class[@name='NANetworkDetect']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("create", "()J", "GetCreateHandler")]
        public override unsafe long Create ()
        {
            // Called virtually unless this is a managed subclass, where the call is nonvirtual so
            // base.Create() reaches Java rather than the override.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("create.()J", this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.base.networkdetect']/class[@name='NANetworkDetect']/method[@name='dispose' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("dispose", "()I", "GetDisposeHandler")]
        public override unsafe int Dispose ()
        {
            // Returns Java dispose()'s int unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("dispose.()I", this, null);
            return __rm;
        }

    }
}
