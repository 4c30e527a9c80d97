/*
 * Binds a sealed Java item class derived from OffsettedItem that works with Section arrays and a
 * MixedItemSection. Instance members forward to the Java object through the shared _members table:
 * contents registration, item type and WriteTo0 use virtual dispatch, while the human-readable
 * text calls this class's own Java implementation directly. The static AddMap marshals a managed
 * Section array to Java and copies it back after the call, so element changes made in Java reach
 * the caller's array.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/MapItem", DoNotGenerateAcw=true)]
	public sealed class MapItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {
		/// <summary>
		/// Created once for the type; resolves the Java class by name and caches the method IDs
		/// used by the __id strings below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/MapItem", typeof (MapItem));
		internal static IntPtr class_ref {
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
		/// Internal: wrappers come only from Java references handed over by the runtime; no managed
		/// constructor creates new Java objects.
		/// </summary>
		internal MapItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null file becomes a null Java reference; any null check happens on the Java side.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']/method[@name='addMap' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Section[]'] and parameter[2][@type='com.google.dexmaker.dx.dex.file.MixedItemSection']]"
		[Register ("addMap", "([Lcom/google/dexmaker/dx/dex/file/Section;Lcom/google/dexmaker/dx/dex/file/MixedItemSection;)V", "")]
		public static unsafe void AddMap (global::Com.Google.Dexmaker.DX.Dex.File.Section[] sections, global::Com.Google.Dexmaker.DX.Dex.File.MixedItemSection mapSection)
		{
			const string __id = "addMap.([Lcom/google/dexmaker/dx/dex/file/Section;Lcom/google/dexmaker/dx/dex/file/MixedItemSection;)V";
			// NewArray creates a Java array holding each section's reference; a null array gives a
			// zero handle.
			IntPtr native_sections = JNIEnv.NewArray (sections);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_sections);
				__args [1] = new JniArgumentValue ((mapSection == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapSection).Handle);
				// Static call, so no instance and no dispatch choice is involved.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Skipped for a null array, since there is no managed array to fill and no local
				// reference to release.
				if (sections != null) {
					// Copies elements back after Java returns, so any replacement addMap makes in
					// the array shows up in the caller's sections.
					JNIEnv.CopyArray (native_sections, sections);
					// Deleted only after the copy, which still reads from this reference.
					JNIEnv.DeleteLocalRef (native_sections);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			try {
				// Calls the implementation declared on the Java MapItem class directly, bypassing
				// virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MapItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Virtual dispatch on the Java object; since MapItem is sealed, this protected method
			// is reachable only from inside MapItem.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
