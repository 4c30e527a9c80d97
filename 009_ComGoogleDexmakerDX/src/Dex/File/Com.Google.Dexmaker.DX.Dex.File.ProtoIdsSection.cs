/*
 * Makes a Java ProtoIdsSection, a `UniformItemSection` built for one DexFile, usable from C#.
 * Prototypes enter through `Intern`, which returns the Java section's `ProtoIdItem` result as a
 * managed wrapper. The index and lookup calls, the `Items` view, ordering and header output all
 * forward to the same Java object. Every member passes handles through the static `_members` table
 * and keeps no managed state, so how entries are stored, ordered, indexed or deduplicated is
 * decided entirely by the Java side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/ProtoIdsSection", DoNotGenerateAcw=true)]
	public sealed class ProtoIdsSection : global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection {
		/// <summary>
		/// `new` hides the `UniformItemSection` `class_ref`, so this type reports ProtoIdsSection's
		/// own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding with this table makes inherited invocation helpers find methods on
		/// ProtoIdsSection instead of on a base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from `_members`, keeping them consistent with `class_ref`.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java section reference; `transfer` states the reference ownership
		/// after wrapping.
		/// </summary>
		internal ProtoIdsSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name; each `__id` below must name a Java method of that class
		/// with the exact signature.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ProtoIdsSection", typeof (ProtoIdsSection));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/constructor[@name='ProtoIdsSection' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe ProtoIdsSection (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped if a handle is already bound, so the object is never built
			// twice.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `file` is sent as a null Java reference; the Java constructor decides what
			// follows.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The start and finish creation calls, with `SetHandle` between them, must run in this
			// order so the Java constructor runs on the bound object whether this is the exact
			// class or a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `cst` is sent as a null Java reference; because this overrides `Get`, lookups
			// through a `UniformItemSection` reference also come here.
			__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The static return type is `IndexedItem`, matching the Java signature; a null Java
			// result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Prototype']]"
		[Register ("indexOf", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype prototype)
		{
			const string __id = "indexOf.(Lcom/google/dexmaker/dx/rop/type/Prototype;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes a `Prototype`, not a Constant, and returns the Java int unchanged; what a
			// missing prototype produces is up to the Java method.
			__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Prototype']]"
		[Register ("intern", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/dex/file/ProtoIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.ProtoIdItem Intern (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype prototype)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/dex/file/ProtoIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((prototype == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prototype).Handle);
			// The Java `intern` is called virtually on this section with the prototype handle.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped as a `ProtoIdItem`, typed more narrowly than `Get`'s
			// `IndexedItem`, and the local reference is taken over.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ProtoIdItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='items' and count(parameter)=0]"
		[Register ("items", "()Ljava/util/Collection;", "")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			const string __id = "items.()Ljava/util/Collection;";
		
			// No arguments, so `null` is passed; Java returns a java.util.Collection.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// `JavaCollection.FromJniHandle` wraps the Java collection instead of copying it, so
			// reads go back through JNI to the Java object's current contents.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='orderItems' and count(parameter)=0]"
		[Register ("orderItems", "()V", "")]
		protected override unsafe void OrderItems ()
		{
			const string __id = "orderItems.()V";
			// Protected, so only this class or base-class code calls it; the Java `orderItems`
			// runs with virtual dispatch on this object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='ProtoIdsSection']/method[@name='writeHeaderPart' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeHeaderPart", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteHeaderPart (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeHeaderPart.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A non-null `@out` must be a `Java.Lang.Object` for the cast to succeed; a null one
			// is sent as a null Java reference.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
