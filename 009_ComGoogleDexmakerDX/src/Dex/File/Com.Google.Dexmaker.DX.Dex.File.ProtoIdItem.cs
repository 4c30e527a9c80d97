/*
 * Makes the Java class ProtoIdItem usable from C# as a sealed `IndexedItem`. The constructor
 * builds the Java object from a `Prototype` wrapper and binds its handle to this instance. The
 * content, type, size and write members override the `IndexedItem` ones, and each forwards to the
 * same-named Java method through the static `_members` table. A caller holding only an
 * `IndexedItem` reference therefore still reaches this Java class's code, and the managed side
 * holds nothing but the handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ProtoIdItem", DoNotGenerateAcw=true)]
	public sealed class ProtoIdItem : global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem {
		/// <summary>
		/// `new` hides `IndexedItem`'s `class_ref`, so code typed as ProtoIdItem gets this class's
		/// JNI handle, not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding with this class's own table makes base-class invocation helpers resolve
		/// methods on ProtoIdItem.
		/// </summary>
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
		/// Wraps an existing Java ProtoIdItem reference; `transfer` decides who owns the reference
		/// afterward.
		/// </summary>
		internal ProtoIdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name; every `__id` string below must match a method on that Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ProtoIdItem", typeof (ProtoIdItem));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']/constructor[@name='ProtoIdItem' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Prototype']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)V", "")]
		public unsafe ProtoIdItem (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype prototype)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound only if one was set before this body ran; in that case no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/type/Prototype;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `prototype` is sent as a null Java reference; the Java constructor decides
			// whether that is accepted.
			__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
			// The runtime type of `this` is passed so creation works for this exact class, and the
			// constructor runs in either the start or the finish call; `SetHandle` must come
			// between them so the finish call sees the bound object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// Virtual Java dispatch: the Java `addContents` for this object runs with the given
			// `file` handle.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
		
			// No arguments, so `null` is passed instead of an argument array.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned `ItemType` reference is wrapped in its managed type and the local
			// reference is taken over; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
		
			// The Java int is returned as is, with no caching, so each call crosses JNI again.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Handles are passed in signature order, `file` then `@out`; a non-null `@out` must be
			// a `Java.Lang.Object`, or the cast throws.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
