/*
 * Wraps a Java name/value pair used inside an Annotation. The constructor sends a CstString name
 * and a Constant value to Java, the Name and Value properties read them back, and CompareTo orders
 * pairs by Java's rules. Annotation.Add and Annotation.Put take these objects, and
 * Annotation.NameValuePairs returns them, so this is the unit from which an annotation's contents
 * are built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Annotation
{
	/// <summary>
	/// <para>A name/value pair associated with an annotation. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/annotation/NameValuePair
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/annotation/NameValuePair", DoNotGenerateAcw=true)]
	public sealed partial class NameValuePair : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Per-type lookup table; the getName, getValue and compareTo keys below must match the
		/// Java declarations exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/annotation/NameValuePair", typeof (NameValuePair));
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
		/// Wraps an existing Java pair, such as an element that Java returns through
		/// Annotation.NameValuePairs.
		/// </summary>
		internal NameValuePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='NameValuePair']/constructor[@name='NameValuePair' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
		public unsafe NameValuePair (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString name, global::Com.Google.Dexmaker.DX.Rop.Cst.Constant value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Name and value travel as handles; a null name or value is passed as IntPtr.Zero for
			// the Java constructor to handle.
			__args [0] = new JniArgumentValue ((name == null) ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// Keep StartCreateInstance, SetHandle and FinishCreateInstance in this order with the
			// same signature, so the wrapper owns the reference before creation finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstString;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='NameValuePair']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
			get {
				
				// Wraps the Java CstString returned by getName and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='NameValuePair']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGetValueHandler")]
			get {
				
				// The result is typed as the Constant base, so code that needs a particular kind
				// of constant has to check and cast it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getValue.()Lcom/google/dexmaker/dx/rop/cst/Constant;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Returns Java's compareTo value as is: negative, zero or positive as this pair orders
			// before, equal to or after other.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)I", this, __args);
			return __rm;
		}

	}
}
