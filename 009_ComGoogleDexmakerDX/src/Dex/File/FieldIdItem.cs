/*
 * Wraps the sealed Java class com/google/dexmaker/dx/dex/file/FieldIdItem, a MemberIdItem built
 * from one CstFieldRef, which FieldRef reads back. TypoidName, GetTypoidIdx and ItemType override
 * base members. Each forwards, through the static _members table and with virtual dispatch, to the
 * Java method of the same name. The constructor creates the Java object in two steps with
 * SetHandle in between. Results that arrive as local references are owned by the returned wrapper
 * or string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Google.Dexmaker.DX.Dex.File;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']"
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/dex/file/FieldIdItem", DoNotGenerateAcw=true)]
	public sealed class FieldIdItem : global::Com.Google.Dexmaker.DX.Dex.File.MemberIdItem {

		/// <summary>
		/// Hides the base MemberIdItem's class_ref, so this type reports the FieldIdItem Java
		/// class.
		/// </summary>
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
		/// Shared table of JNI IDs for FieldIdItem. Its key strings must match the Java signatures
		/// exactly, or the lookup fails when the call is made.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/FieldIdItem", typeof (FieldIdItem));

		internal FieldIdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']/constructor[@name='FieldIdItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)V", "")]
		public unsafe FieldIdItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef field)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)V", ((object) this).GetType (), __args);
			// The handle is bound before FinishCreateInstance needs it. The Java constructor runs
			// in just one of the two steps, depending on the runtime.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)V", this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef FieldRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']/method[@name='getFieldRef' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getFieldRef", "()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;", "GetGetFieldRefHandler")]
			get {
				const string __id = "getFieldRef.()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The wrapper takes over the local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe string TypoidName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']/method[@name='getTypoidName' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getTypoidName", "()Ljava/lang/String;", "GetGetTypoidNameHandler")]
			get {
				const string __id = "getTypoidName.()Ljava/lang/String;";
				// This member is a protected override, so it is reached only from this type and
				// from MemberIdItem code. GetString converts the Java result and releases its
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']/method[@name='getTypoidIdx' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.RegisterAttribute ("getTypoidIdx", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)I", "")]
		protected override unsafe int GetTypoidIdx (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "getTypoidIdx.(Lcom/google/dexmaker/dx/dex/file/DexFile;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The DexFile is sent as a handle, and the int index Java computes is returned with no
			// check.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned ItemType wrapper owns the local reference that Java returned.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
