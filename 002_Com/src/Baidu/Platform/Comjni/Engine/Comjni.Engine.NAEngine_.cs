/*
 * Declares NAEngine as a managed peer of its Java class, derived from NativeComponent, and holds
 * the _members table that both parts of the partial class use for their JNI calls. Beside the
 * constructor it has overridable create() and dispose() with handlers, so a Java call on a managed
 * subclass reaches the C# override. It also has static wrappers for getIP and three long-link
 * calls that take no arguments. The static methods in the other part depend on the Java class name
 * registered in _members here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Engine
{
    [global::Android.Runtime.RegisterAttribute("com/baidu/platform/comjni/engine/NAEngine", DoNotGenerateAcw=true)]
    public partial class NAEngine : NativeComponent
    {
        /// <summary>
        /// Shared with the other part of this partial class; each static wrapper there resolves its
        /// method through this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/platform/comjni/engine/NAEngine", typeof (NAEngine));

        /// <summary>
        /// JNI class handle; 'new' hides the base's class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points inherited call helpers at this class's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Boundary class and type used when choosing nonvirtual calls for subclass instances.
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
        protected NAEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/constructor[@name='NAEngine' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe NAEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A peer being built for a Java-created object already has a handle, so no new Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Uses the runtime type so subclasses get their own Java class; the handle is
                // bound before the Java constructor runs.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached on first request and named in Create's RegisterAttribute.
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
        /// Java-to-managed path: finds the peer without taking the reference and runs the C#
        /// Create.
        /// </summary>
        static long n_Create (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Engine.NAEngine __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Engine.NAEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

        static int n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Engine.NAEngine __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Engine.NAEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dispose ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='create' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("create", "()J", "GetCreateHandler")]
        public override unsafe long Create ()
        {
            // Made nonvirtually for managed subclasses, so base.Create() reaches Java instead of
            // the override.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("create.()J", this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='dispose' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute ("dispose", "()I", "GetDisposeHandler")]
        public override unsafe int Dispose ()
        {
            // Returns Java dispose()'s int unchanged.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("dispose.()I", this, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='getIP' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.RegisterAttribute("getIP", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string? GetIP(string p0)
        {
            // p0 becomes a local Java string that the finally frees.
            var native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The returned jstring arrives as a local reference. GetString with
                // TransferLocalRef reads it into a .NET string and frees that reference, which
                // leaves only native_p0 for the finally.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getIP.(Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='initLongLinkClient' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("initLongLinkClient", "()Z", "")]
        public static unsafe bool InitLongLinkClient()
        {
            // No arguments; the Java boolean is returned unchanged.
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("initLongLinkClient.()Z", null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='restartLongLink' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("restartLongLink", "()V", "")]
        public static unsafe void RestartLongLink()
        {
            // No argument array and no result, so the caller gets nothing back from the Java call.
            _members.StaticMethods.InvokeVoidMethod ("restartLongLink.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='startRunningRequest' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("startRunningRequest", "()V", "")]
        public static unsafe void StartRunningRequest()
        {
            // Same argument-less void call pattern as RestartLongLink.
            _members.StaticMethods.InvokeVoidMethod ("startRunningRequest.()V", null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.engine']/class[@name='NAEngine']/method[@name='stopLongLink' and count(parameter)=0]"
        [global::Android.Runtime.RegisterAttribute("stopLongLink", "()V", "")]
        public static unsafe void StopLongLink()
        {
            // Like RestartLongLink, it passes null for the argument array and returns nothing.
            _members.StaticMethods.InvokeVoidMethod ("stopLongLink.()V", null);
        }

    }
}
