/*
 * Binds the sealed Java StringIdItem, an IndexedItem built from a CstString that also implements
 * Java's Comparable. The public constructor creates the Java object from the constant. Data and
 * Value are read-only properties backed by the Java getters getData and getValue, and each returns
 * a managed wrapper over the Java result. AddContents, CompareTo, ItemType, WriteSize and WriteTo
 * forward to the Java methods with matching JNI signatures. This class keeps no instance fields of
 * its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/StringIdItem", DoNotGenerateAcw=true)]
	public sealed class StringIdItem : global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem, global::Java.Lang.IComparable {

		/// <summary>
		/// Member table for the StringIdItem Java class; each __id below is looked up in it, and
		/// the result is cached.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/StringIdItem", typeof (StringIdItem));

		/// <summary>
		/// JNI class handle for StringIdItem; the new modifier hides the handle declared by the
		/// base class.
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
		/// Adopts an existing Java reference instead of creating a new object.
		/// </summary>
		internal StringIdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/constructor[@name='StringIdItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstString;)V", "")]
		public unsafe StringIdItem (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java creation when a handle is already set, so one managed object never ends
			// up with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstString;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			// The runtime type of this is passed to Java; because the class is sealed, it is
			// always StringIdItem.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='getData' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.StringDataItem Data {
			// The Register attribute sits on the getter because the Java method getData is exposed
			// here as a property.
			[global::Android.Runtime.Register ("getData", "()Lcom/google/dexmaker/dx/dex/file/StringDataItem;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Lcom/google/dexmaker/dx/dex/file/StringDataItem;";
				// Each read makes a new JNI call, and the wrapper takes ownership of the returned
				// local reference; nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.StringDataItem> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='getValue' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Value {
			[global::Android.Runtime.Register ("getValue", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				// Follows the same pattern as Data, for the CstString returned by the Java
				// getValue.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe override void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The DexFile is sent as its handle, with null sent as a Java null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			const string __id = "compareTo.(Ljava/lang/Object;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// other is already a Java.Lang.Object, so its handle is used without a cast; null goes
			// across as a Java null.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : other.Handle);
			// The sign of the result comes straight from the Java compareTo, with no managed
			// adjustment.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='itemType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// The returned ItemType is wrapped by GetObject, which takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='writeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("writeSize", "()I", "")]
		public unsafe override int WriteSize ()
		{
			const string __id = "writeSize.()I";
			// The size is whatever the Java writeSize returns; nothing here checks or caches it.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe override void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			// The argument order matches the JNI signature: the DexFile goes in slot 0 and the
			// output in slot 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
