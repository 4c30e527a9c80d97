/*
 * Wraps the Java Label class. Beyond the binding plumbing it offers only a public no-argument
 * constructor, so a managed Label carries nothing but its Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Label']"
    [global::Android.Runtime.Register("com/google/dexmaker/Label", DoNotGenerateAcw = true)]
    public sealed partial class Label : global::Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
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

        /// <summary>
        /// Wraps an existing Java Label without creating a new one. The transfer value decides who
        /// owns the reference.
        /// </summary>
        internal Label(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Label']/constructor[@name='Label' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public unsafe Label() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already attached, which keeps the constructor from
            // creating a second Java Label.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance builds the Java object through the "()V" constructor. SetHandle
            // attaches the new reference before FinishCreateInstance completes registration using
            // this.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Shared JNI binding for Label, keyed by "com/google/dexmaker/Label".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/Label", typeof(Label));
    }
}
