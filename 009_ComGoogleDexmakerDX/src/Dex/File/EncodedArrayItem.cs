/*
 * Binds the Java EncodedArrayItem, an OffsettedItem subclass built from a CstArray, so .NET code
 * can create one, add it to a DexFile, read its item type and text form, and write it out. Every
 * member forwards to the Java method with the same signature through this class's own _members
 * table. Null arguments are passed as Java nulls, and returned references are wrapped as managed
 * objects or strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {

	/// <summary>
	/// <para>Representation of an encoded value array in a Dalvik file, which usually amount to encoded static initializer values. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/dex/file/EncodedArrayItem
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/EncodedArrayItem", DoNotGenerateAcw=true)]
	public sealed partial class EncodedArrayItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {
		/// <summary>
		/// Raw JNI class handle for the Java EncodedArrayItem class, kept separate from the
		/// OffsettedItem base class handle.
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
		/// This table is separate from the base class's, so the overrides here resolve against the
		/// EncodedArrayItem Java class by their signature strings.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/EncodedArrayItem", typeof (EncodedArrayItem));

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding whether this wrapper owns the
		/// handle.
		/// </summary>
		internal EncodedArrayItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedArrayItem']/constructor[@name='EncodedArrayItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstArray']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstArray;)V", "")]
		public unsafe EncodedArrayItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstArray array) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle is already bound.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstArray;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null array is sent to the Java constructor as a null reference.
			__args [0] = new JniArgumentValue ((array == null) ? IntPtr.Zero : array.Handle);

			// StartCreateInstance builds the Java object from the array argument, SetHandle takes
			// over its local reference, and FinishCreateInstance completes the construction
			// sequence.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <java-name>
		/// addContents
		/// </java-name>
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The DexFile handle is passed to the Java addContents, and a null file is sent as
				// a Java null.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='EncodedArrayItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			try {

				// The returned ItemType is wrapped by GetObject, which takes over the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// toHuman
		/// </java-name>
		[global::Android.Runtime.Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// JNIEnv.GetString converts the Java string to a managed string and releases
					// the local reference. A Java null result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <java-name>
		/// writeTo0
		/// </java-name>
		[global::Android.Runtime.Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// The IAnnotatedOutput is cast to Java.Lang.Object to reach its JNI Handle, and a
				// null writer is sent as a Java null.
				__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
