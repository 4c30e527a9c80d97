/*
 * Binds the sealed Java StringIdsSection, a UniformItemSection created for a DexFile. The Intern
 * overloads take a StringIdItem, a CstString, a CstNat or a managed string, and C# picks the
 * overload from the argument's static type. Each overload then calls the Java intern with the
 * matching JNI signature. Get and IndexOf look things up by constant, Items wraps the Java
 * collection, and OrderItems and WriteHeaderPart forward to the Java object. Only the string
 * overload creates an extra reference, the Java copy of the string, and it deletes that reference
 * itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/StringIdsSection", DoNotGenerateAcw=true)]
	public sealed class StringIdsSection : global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection {

		/// <summary>
		/// Member table for StringIdsSection. The four intern methods share one name, so only the
		/// signature part of each __id tells them apart.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/StringIdsSection", typeof (StringIdsSection));

		/// <summary>
		/// JNI class handle for StringIdsSection, taken from the member table.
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
		/// Wraps an existing Java section; transfer decides ownership of javaReference.
		/// </summary>
		internal StringIdsSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/constructor[@name='StringIdsSection' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe StringIdsSection (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The Java object is allocated for the runtime type and bound to this peer before
			// FinishCreateInstance runs the Java constructor with the DexFile handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[global::Android.Runtime.Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "")]
		public unsafe override global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			// The declared return type is IndexedItem, and GetObject wraps the Java result as that
			// type.
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
		[global::Android.Runtime.Register ("indexOf", "(Lcom/google/dexmaker/dx/rop/cst/CstString;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString @string)
		{
			const string __id = "indexOf.(Lcom/google/dexmaker/dx/rop/cst/CstString;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@string == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @string).Handle);
			// Returns the int from the Java indexOf unchanged; no range check is made here.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.StringIdItem']]"
		[global::Android.Runtime.Register ("intern", "(Lcom/google/dexmaker/dx/dex/file/StringIdItem;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem Intern (global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem @string)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/dex/file/StringIdItem;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@string == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @string).Handle);
			// The result is wrapped from the handle that Java returns, not taken from the
			// argument.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstNat']]"
		[global::Android.Runtime.Register ("intern", "(Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", "")]
		public unsafe void Intern (global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat nat)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/cst/CstNat;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((nat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nat).Handle);
			// This overload has a void JNI signature, so it returns nothing, unlike the other
			// three.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
		[global::Android.Runtime.Register ("intern", "(Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem Intern (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString @string)
		{
			// This overload shares the Java method name with the others; the CstString signature
			// in __id selects it.
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@string == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @string).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("intern", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem Intern (string @string)
		{
			// Creates a Java string held by a JNI local reference. The finally block deletes that
			// reference whether the call returns or throws, so repeated calls do not pile up local
			// references.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {	
				const string __id = "intern.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/StringIdItem;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result handle is separate from native_string, so deleting native_string
				// afterwards leaves the returned wrapper intact.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.StringIdItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='items' and count(parameter)=0]"
		[global::Android.Runtime.Register ("items", "()Ljava/util/Collection;", "")]
		public unsafe override global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			const string __id = "items.()Ljava/util/Collection;";
			// The Java collection is wrapped as an ICollection of Item, and the wrapper takes the
			// local reference.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='orderItems' and count(parameter)=0]"
		[global::Android.Runtime.Register ("orderItems", "()V", "")]
		protected unsafe override void OrderItems ()
		{
			const string __id = "orderItems.()V";
			// Because the method is protected, only this type's hierarchy can call it; the Java
			// orderItems runs on the Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='StringIdsSection']/method[@name='writeHeaderPart' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeHeaderPart", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteHeaderPart (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeHeaderPart.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The output is passed as its handle, with null sent as a Java null.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
