/*
 * Wraps a Java dex-file item that holds a list of items of one ItemType, as a sealed peer of
 * OffsettedItem. The JavaTypeParameters attribute records the Java type parameter T, bounded by
 * OffsettedItem, but the managed class is not generic. Items therefore cross as a non-generic
 * IList, both when the constructor hands them to Java and when the Items property reads them back.
 * The other members forward to the Java methods of the same name. getItems and toHuman are called
 * non-virtually, and the rest virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Dexmaker.DX.Dex.File {

	[Register ("com/google/dexmaker/dx/dex/file/UniformListItem", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
		"T extends com.google.dexmaker.dx.dex.file.OffsettedItem"})]
	public sealed partial class UniformListItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {

		// JNI handle of the UniformListItem Java class, hiding the handle of the OffsettedItem
		// base.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// Binds the JNI class name to this managed type, and each call in the class is resolved
		// through it.
		internal static new readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/file/UniformListItem", typeof (UniformListItem));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object, such as one returned from Java.
		internal UniformListItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/constructor[@name='UniformListItem' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.ItemType'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/ItemType;Ljava/util/List;)V", "")]
		public unsafe UniformListItem (global::Com.Google.Dexmaker.DX.Dex.File.ItemType itemType, global::System.Collections.IList items)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/file/ItemType;Ljava/util/List;)V";

			// The IList is turned into a Java list handle held as a local reference. The finally
			// block deletes that reference after construction, even if construction fails.
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the ItemType and slot 1 the list, matching the order in the
				// signature.
				__args [0] = new JniArgumentValue ((itemType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemType).Handle);
				__args [1] = new JniArgumentValue (native_items);
				// The object is allocated and its handle bound before the Java constructor runs,
				// so the peer is reachable during the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_items);
			}
		}

		public unsafe global::System.Collections.IList Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/List;", "GetGetItemsHandler")]
			get {
				// getItems is called non-virtually, so the Java implementation in UniformListItem
				// runs. The java.util.List result is wrapped as an IList that owns the reference.
				const string __id = "getItems.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			// Passes the DexFile handle, or Java null, to Java addContents through virtual
			// dispatch.
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			// The Java ItemType is wrapped as a managed object that owns the returned reference.
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToHuman ()
		{
			// A sealed override: Java toHuman is called non-virtually, and the result is converted
			// to a .NET string.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='UniformListItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			// Two arguments in signature order: the DexFile first, then the output. Each is sent
			// as Java null when it is null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
