/*
 * Binds a Java class derived from NativeComponent and carries its create and dispose methods in
 * both directions. Managed calls to Create and Dispose reach Java through the _members table,
 * which is keyed by method name and JNI signature. Calls that start in Java enter through n_Create
 * and n_Dispose. The runtime gets their delegates from the handler methods named in each Register
 * attribute. Each one finds the managed peer and calls the virtual method, so a managed override
 * can answer a call made from Java.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace Com.Baidu.Platform.Comjni.Map.Searchengine
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.searchengine']/class[@name='NASearchEngine']"
    [global::Android.Runtime.Register("com/baidu/platform/comjni/map/searchengine/NASearchEngine", DoNotGenerateAcw = true)]
    public class NASearchEngine : global::Com.Baidu.Platform.Comjni.NativeComponent
    {
        /// <summary>
        /// Cached delegate for the create callback; GetCreateHandler builds it on first request and
        /// reuses it after that.
        /// </summary>
        static Delegate cb_create;
#pragma warning disable 0169
        static Delegate GetCreateHandler()
        {
            if (cb_create == null)
                cb_create = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_Create);
            return cb_create;
        }

        /// <summary>
        /// Looks up the existing managed peer for the Java object without taking ownership of the
        /// reference. It then gives Java whatever the virtual Create returns, as a jlong.
        /// </summary>
        private static long n_Create(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Searchengine.NASearchEngine __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Searchengine.NASearchEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Create();
        }
#pragma warning restore 0169

        static Delegate cb_dispose;
#pragma warning disable 0169
        static Delegate GetDisposeHandler()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Follows the same path as n_Create for dispose: it finds the managed peer and hands back
        /// the int result of the virtual Dispose.
        /// </summary>
        private static int n_Dispose(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Baidu.Platform.Comjni.Map.Searchengine.NASearchEngine __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Searchengine.NASearchEngine>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dispose();
        }
#pragma warning restore 0169

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NASearchEngine(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Finds the Java class by this JNI name; the id strings used in Create and Dispose are
        /// looked up against it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/baidu/platform/comjni/map/searchengine/NASearchEngine", typeof(NASearchEngine));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.platform.comjni.map.searchengine']/class[@name='NASearchEngine']/constructor[@name='NASearchEngine' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe NASearchEngine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means a Java object is already bound to this peer, so no new one
            // is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object with the no-argument constructor signature. The handle is
            // adopted between the start and finish calls because FinishCreateInstance works on
            // this peer.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.searchengine']/class[@name='NASearchEngine']/method[@name='create' and count(parameter)=0]"
        [Register("create", "()J", "GetCreateHandler")]
        public override unsafe long Create()
        {
            const string __id = "create.()J";
            // Calls the Java create method, whose signature ()J means it takes no arguments and
            // returns a jlong, which comes back here as a long.
            var __rm = _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);

            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.searchengine']/class[@name='NASearchEngine']/method[@name='dispose' and count(parameter)=0]"
        [Register("dispose", "()I", "GetDisposeHandler")]
        public override unsafe int Dispose()
        {
            const string __id = "dispose.()I";
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);

            return __rm;
        }
    }
}
