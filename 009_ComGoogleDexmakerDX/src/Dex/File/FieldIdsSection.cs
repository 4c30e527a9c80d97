/*
 * Wraps the sealed Java class com/google/dexmaker/dx/dex/file/FieldIdsSection, a MemberIdsSection
 * constructed for one DexFile. Intern takes a CstFieldRef and returns a FieldIdItem. Get looks an
 * item up by any Constant, IndexOf returns an int for a CstFieldRef, and Items exposes the
 * section's contents. WriteHeaderPart writes to an annotated output. Each call marshals its
 * argument as a JNI handle, invokes the Java method by its "name.signature" key in _members with
 * virtual dispatch, and converts the result. So any rules on duplicates, missing entries or order
 * are kept by the Java class, not here.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']"
	[global::Android.Runtime.RegisterAttribute ("com/google/dexmaker/dx/dex/file/FieldIdsSection", DoNotGenerateAcw=true)]
	public sealed class FieldIdsSection : global::Com.Google.Dexmaker.DX.Dex.File.MemberIdsSection {

		/// <summary>
		/// Hides the base MemberIdsSection's class_ref, so this type reports the FieldIdsSection
		/// Java class.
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
		/// Shared table of JNI IDs. A key string that does not match a Java signature fails at call
		/// time, not at load.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/FieldIdsSection", typeof (FieldIdsSection));

		internal FieldIdsSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/constructor[@name='FieldIdsSection' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe FieldIdsSection (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound, so a second Java object must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", ((object) this).GetType (), __args);
			// The handle is set before FinishCreateInstance uses this instance, and the Java
			// constructor runs in only one of the two steps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[global::Android.Runtime.RegisterAttribute ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The parameter is the Constant base type and the result is the IndexedItem base type;
			// callers needing a FieldIdItem must cast. A null Java result gives null.
			__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef']]"
		[global::Android.Runtime.RegisterAttribute ("indexOf", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef @ref)
		{
			const string __id = "indexOf.(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@ref == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @ref).Handle);
			// The int from Java is passed back unchanged. Whatever value Java uses for a reference
			// it does not hold reaches the caller as is.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef']]"
		[global::Android.Runtime.RegisterAttribute ("intern", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)Lcom/google/dexmaker/dx/dex/file/FieldIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.FieldIdItem Intern (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef field)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;)Lcom/google/dexmaker/dx/dex/file/FieldIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((field == null) ? IntPtr.Zero : ((global::Java.Lang.Object) field).Handle);
			// The returned FieldIdItem wrapper owns the local reference. Calling twice with equal
			// references may or may not give the same Java object; that is up to the Java side.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.FieldIdItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/method[@name='items' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("items", "()Ljava/util/Collection;", "")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			const string __id = "items.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// JavaCollection presents the returned java.util.Collection as an ICollection of Item.
			// Reads on it go through JNI to the Java collection.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='FieldIdsSection']/method[@name='writeHeaderPart' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.RegisterAttribute ("writeHeaderPart", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteHeaderPart (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeHeaderPart.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The output goes in the single slot as a handle; a null output becomes a zero handle
			// sent to Java.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
