/*
 * Wraps a Java annotation item so managed code can build one from an annotation, add it to a dex
 * file, write and describe it, and sort arrays of these items. Each method packs its arguments
 * into a JNI argument block, calls the Java method of the same name through the static _members
 * table, and unwraps the result. References are passed as handles, with null mapped to
 * IntPtr.Zero. Strings and arrays are copied across JNI, and their local references are released
 * in finally blocks, so they are freed even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	/// <summary>
	/// An item in the {@code annotation_item} list.
	/// </summary>
	/// <java-name>com/google/dexmaker/dx/dex/file/AnnotationItem</java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/AnnotationItem", DoNotGenerateAcw=true)]
	public sealed partial class AnnotationItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {

		/// <summary>
		/// The new modifier hides the base class's table, so member lookups resolve against this
		/// Java class instead of the base one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/AnnotationItem", typeof (AnnotationItem));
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

		internal AnnotationItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/constructor[@name='AnnotationItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotation']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", "")]
		public unsafe AnnotationItem (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation? annotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists for this peer, so no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null annotation becomes a Java null reference; otherwise the wrapper's
				// existing handle is passed.
				__args [0] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : annotation.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is taken over between the two create calls, so this peer owns the new
				// reference before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile? file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The file is passed by handle, so the Java side works on the same DexFile object
				// that the caller holds.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : file.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='annotateTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='java.lang.String']]"
		[Register ("annotateTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Ljava/lang/String;)V", "")]
		public unsafe void AnnotateTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out, string? prefix)
		{
			const string __id = "annotateTo.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Ljava/lang/String;)V";
			// The prefix becomes a new Java string, and its local reference is freed in the
			// finally block even if the call throws.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// At run time, out must be a Java.Lang.Object, because the cast used to reach its
				// handle throws InvalidCastException otherwise.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (native_prefix);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the returned local reference and
				// release it.
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='sortByTypeIdIndex' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.AnnotationItem[]']]"
		[Register ("sortByTypeIdIndex", "([Lcom/google/dexmaker/dx/dex/file/AnnotationItem;)V", "")]
		public static unsafe void SortByTypeIdIndex (global::Com.Google.Dexmaker.DX.Dex.File.AnnotationItem[]? array)
		{
			const string __id = "sortByTypeIdIndex.([Lcom/google/dexmaker/dx/dex/file/AnnotationItem;)V";
			// The managed array is copied into a new Java array, because the Java method can only
			// work on a Java array.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The Java ordering is copied back into the caller's array, so the sort appears to
				// happen in place. For example, passing [x, y, z] that Java reorders to [z, x, y]
				// leaves the array holding z, x, y. Nothing is copied back when the array is null.
				if (array != null) {
					JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the returned Java string into a managed string and frees the
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile? @file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput? @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both arguments go by handle, with null mapped to a Java null reference; as in
				// AnnotateTo, both must be Java.Lang.Object instances at run time.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
