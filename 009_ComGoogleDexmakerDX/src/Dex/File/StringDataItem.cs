/*
 * Binds the sealed Java StringDataItem, an OffsettedItem built from a CstString constant.
 * Construction either adopts an existing Java reference or, in the public constructor, creates the
 * Java object with the constant's handle as its only argument. AddContents, ItemType, ToHuman and
 * WriteTo0 are forwarded to the Java object by name and JNI signature. Managed peers are passed as
 * handles, and returned objects and strings are wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/StringDataItem", DoNotGenerateAcw=true)]
	public sealed class StringDataItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {

		/// <summary>
		/// The new modifier hides the base class's member table, so lookups here use the
		/// StringDataItem Java class rather than OffsettedItem's.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/StringDataItem", typeof (StringDataItem));

		/// <summary>
		/// JNI class reference for StringDataItem, taken from the cached member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when the runtime wraps a Java object that already exists; transfer governs what
		/// happens to javaReference.
		/// </summary>
		internal StringDataItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']/constructor[@name='StringDataItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstString;)V", "")]
		public unsafe StringDataItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side already exists and the constructor stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstString;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null constant is passed on as a Java null; the Java constructor decides whether to
			// accept it.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The peer takes the new object's local reference before FinishCreateInstance runs the
			// Java constructor, so the handle is already in place during that call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe override void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The DexFile goes across as a handle; this method adds no managed-side state.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// GetObject finds or creates the managed wrapper for the returned ItemType and takes
			// ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe override string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// The Java string's local reference is handed to GetString, which releases it.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringDataItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			// The two slots follow the order of the JNI signature: index 0 holds the DexFile and
			// index 1 holds the output. Swapping them would pass arguments that do not match the
			// signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// This method is not an override in managed code, but the Java call is still virtual
			// and reaches the Java object's own writeTo0.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
