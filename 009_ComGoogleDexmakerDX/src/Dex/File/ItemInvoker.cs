/*
 * Wraps a Java Item object whose concrete class has no managed binding, so managed code can hold
 * it as the abstract Item type. Each overridden member names its Java method by name plus JNI
 * signature, packs any arguments into a stack buffer and calls through the shared _members table
 * with virtual dispatch, so the Java object's own implementation runs. Object results come back as
 * local references that are wrapped and then released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/Item", DoNotGenerateAcw=true)]
	internal class ItemInvoker : global::Com.Google.Dexmaker.DX.Dex.File.Item {

		/// <summary>
		/// The runtime passes an existing Java reference here; transfer says whether this wrapper
		/// takes over that reference or only borrows it.
		/// </summary>
		public ItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

/// <summary>
/// One table for the Java Item class, shared by every instance; it resolves and caches method IDs
/// keyed by the __id strings below.
/// </summary>
internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/Item", typeof (ItemInvoker));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as a null Java reference, so any null check happens on the
			// Java side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract invocation always dispatches virtually, so the Java subclass's addContents
			// runs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Item']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_dex_file_DexFile_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p1)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			var __args = stackalloc JniArgumentValue [2];
			// Both arguments map null to a null Java reference; casting p1 to Java.Lang.Object to
			// reach its handle throws InvalidCastException for an implementation that does not
			// derive from it.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
