using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ClassDefItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ClassDefItem", DoNotGenerateAcw=true)]
	public sealed class ClassDefItem : global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem {

		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ClassDefItem", typeof (ClassDefItem));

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

		internal ClassDefItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ClassDefItem']/method[@name='addContents' and count(parameter)=1]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ClassDefItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ClassDefItem']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ClassDefItem']/method[@name='writeTo' and count(parameter)=2]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
