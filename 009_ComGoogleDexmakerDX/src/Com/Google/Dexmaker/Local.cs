/*
 * Wraps the Java Local class. Its only member is the Type property, which asks the Java object for
 * its TypeId and wraps the result. The Java type parameter T appears only in the
 * JavaTypeParameters attribute, so the managed class is not generic.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Local']"
    [global::Android.Runtime.Register("com/google/dexmaker/Local", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public sealed partial class Local : global::Java.Lang.Object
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

        // Internal constructor, so outside the assembly a Local is obtained only as a result of
        // Java calls.
        internal Local(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Local']/method[@name='getType' and count(parameter)=0]"
        public unsafe global::Com.Google.Dexmaker.TypeId Type
        {
            [Register("getType", "()Lcom/google/dexmaker/TypeId;", "GetGetTypeHandler")]
            get
            {
                const string __id = "getType.()Lcom/google/dexmaker/TypeId;";
                // Each read makes a fresh JNI call with no arguments, and nothing is cached.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The returned local reference is handed to the new TypeId wrapper with
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.TypeId>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Shared JNI binding for Local, used by the Type getter.
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/Local", typeof(Local));
    }
}
