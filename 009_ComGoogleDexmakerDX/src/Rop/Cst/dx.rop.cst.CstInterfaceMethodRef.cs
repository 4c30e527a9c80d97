/*
 * Wraps the Java class com/google/dexmaker/dx/rop/cst/CstInterfaceMethodRef, a sealed
 * method-reference constant built from a defining class and a CstNat. The public constructor
 * creates the Java object over JNI, and ToMethodRef and TypeName call Java instance methods on it
 * and wrap what comes back.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInterfaceMethodRef']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstInterfaceMethodRef", DoNotGenerateAcw=true)]
	public sealed partial class CstInterfaceMethodRef : global::Com.Google.Dexmaker.DX.Rop.Cst.CstBaseMethodRef
	{

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object the runtime already has, unlike the public constructor, which
		/// creates a new one.
		/// </summary>
		internal CstInterfaceMethodRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstInterfaceMethodRef", typeof (CstInterfaceMethodRef));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInterfaceMethodRef']/constructor[@name='CstInterfaceMethodRef' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.CstNat']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", "")]
		public unsafe CstInterfaceMethodRef (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType definingClass, global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat nat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this peer, so the
			// constructor returns early rather than create a second Java object for one managed
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument becomes Java null; whether the Java constructor accepts it is
			// decided in Java.
			__args [0] = new JniArgumentValue ((definingClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) definingClass).Handle);
			__args [1] = new JniArgumentValue ((nat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nat).Handle);
			// These three steps must run in order. StartCreateInstance makes the Java object, then
			// SetHandle takes ownership of its local reference and ties it to this peer, and then
			// FinishCreateInstance completes construction with the same arguments.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInterfaceMethodRef']/method[@name='toMethodRef' and count(parameter)=0]"
		[Register ("toMethodRef", "()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef ToMethodRef ()
		{
			const string __id = "toMethodRef.()Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;";

			// The result is a separate CstMethodRef peer, and a Java null comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstInterfaceMethodRef']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";

			// The Java string is copied out and its local reference freed.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
