/*
 * Backs a managed AnnotationSetRefItem with a Java object built from an AnnotationSetItem wrapper,
 * and forwards AddContents, ItemType, ToHuman and WriteTo0 to the Java methods named in their ids.
 * The constructor passes the argument's Java handle, so the new Java object receives the same Java
 * object that stands behind that wrapper. Only the handle and the static _members table live on
 * the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	/// <summary>
	/// DoNotGenerateAcw means no Android callable wrapper is built; the Java class named here is
	/// used as it is.
	/// </summary>
	[Register ("com/google/dexmaker/dx/dex/file/AnnotationSetRefItem", DoNotGenerateAcw=true)]
	public sealed class AnnotationSetRefItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem
	{


		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType read the same _members, so they always name the same
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says who owns it afterwards.
		/// </summary>
		internal AnnotationSetRefItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetRefItem']/constructor[@name='AnnotationSetRefItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.AnnotationSetItem']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", "")]
		public unsafe AnnotationSetRefItem (global::Com.Google.Dexmaker.DX.Dex.File.AnnotationSetItem annotations) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means a Java object backs this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The AnnotationSetItem is passed by its handle; null becomes IntPtr.Zero, and the
				// argument's wrapper keeps ownership of its reference.
				__args [0] = new JniArgumentValue (annotations == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
				// StartCreateInstance and FinishCreateInstance take the same signature and
				// arguments; SetHandle must come between them so FinishCreateInstance runs against
				// this wrapper's new handle.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", GetType (), __args);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/dex/file/AnnotationSetItem;)V", this, __args);
			} finally {
			}
		}
		/// <summary>
		/// Shared by all instances; resolves this Java class and its methods by id.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/AnnotationSetRefItem", typeof (AnnotationSetRefItem));
		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetRefItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as IntPtr.Zero; nothing is returned.
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetRefItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// The Java ItemType reference is wrapped and its ownership moved to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetRefItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// Converts the Java string result to a managed string and frees the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationSetRefItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			// Both references go into slots in signature order; a non-null output must be a
			// Java.Lang.Object, or the cast below throws InvalidCastException.
			__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
