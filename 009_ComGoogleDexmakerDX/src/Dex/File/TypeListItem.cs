/*
 * Wraps a Java dex-file item that holds a list of types, as a sealed peer of OffsettedItem. The
 * constructor hands an ITypeList to Java, and the List property reads it back. The remaining
 * methods forward to the Java methods of the same name: arguments go across as JNI handles, and
 * results come back as managed wrappers or strings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Dexmaker.DX.Dex.File {

	[Register ("com/google/dexmaker/dx/dex/file/TypeListItem", DoNotGenerateAcw=true)]
	public sealed partial class TypeListItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {

		/// <summary>
		/// JNI handle of this Java class. It hides the handle of the OffsettedItem base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the static _members, so method lookups made by the base peer logic resolve
		/// against TypeListItem.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. Each call in this class is resolved
		/// through it.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/file/TypeListItem", typeof (TypeListItem));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, for example one that a Java call returned.
		/// </summary>
		internal TypeListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/constructor[@name='TypeListItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)V", "")]
		public unsafe TypeListItem (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList list)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The object is already bound to a Java instance, so construction of another is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/type/TypeList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// ITypeList is an interface, so its handle is reached through a cast to
			// Java.Lang.Object. A null list is sent as Java null.
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			// The steps run in a fixed order: allocate the object, bind the handle, then run the
			// Java constructor. This way the peer exists before the constructor can call back into
			// it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList List {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/method[@name='getList' and count(parameter)=0]"
			[Register ("getList", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetListHandler")]
			get {
				// The getter maps to Java getList. The result is wrapped as ITypeList, and the
				// wrapper owns the local reference.
				const string __id = "getList.()Lcom/google/dexmaker/dx/rop/type/TypeList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			// Passes the DexFile handle, or Java null, to Java addContents, which is dispatched
			// virtually.
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			// The ItemType result is wrapped as a managed object that owns the returned reference.
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString converts the Java string into a .NET string and releases the local
			// reference, as TransferLocalRef requires.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeListItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			// Arguments go in declared order: slot 0 holds the DexFile and slot 1 the output,
			// matching the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
