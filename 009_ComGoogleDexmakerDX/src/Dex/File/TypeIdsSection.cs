/*
 * Exposes a Java dex-file section of type identifiers to .NET as a sealed peer of
 * UniformItemSection. The constructor creates the Java object for a DexFile. Each method then
 * packs its arguments as JNI handles, sending null as a Java null, and invokes the Java method
 * named by its signature string through the shared _members table. Any returned reference is
 * turned into a managed wrapper that takes ownership of it. Intern and IndexOf each have a CstType
 * overload and a Type overload, and the static type of the argument decides which Java overload
 * runs. Get, Items and OrderItems implement the abstract members of the base class by calling into
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Google.Dexmaker.DX.Dex.File {

	[Register ("com/google/dexmaker/dx/dex/file/TypeIdsSection", DoNotGenerateAcw=true)]
	public sealed partial class TypeIdsSection : global::Com.Google.Dexmaker.DX.Dex.File.UniformItemSection {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer members. The 'new' modifier hides
		/// the handle of the base class, so class_ref on this type refers to TypeIdsSection.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base peer logic resolves method IDs through this property. Returning the static
		/// _members therefore binds each call in this class to the TypeIdsSection Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Pairs the JNI class name with the managed type, and each invoke below looks its method
		/// up through this pairing. The name string must match the Java class exactly.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/dex/file/TypeIdsSection", typeof (TypeIdsSection));

		/// <summary>
		/// Java class handle and managed type reported to the base peer logic for this exact type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call. The
		/// transfer argument says whether this wrapper takes over the reference.
		/// </summary>
		internal TypeIdsSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/constructor[@name='TypeIdsSection' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public unsafe TypeIdsSection (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so a second one is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor signature: one DexFile argument and a void (V) result.
			const string __id = "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null file is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// StartCreateInstance allocates the Java object for this.GetType(). SetHandle then
			// binds it to this wrapper, and only after that does FinishCreateInstance run the Java
			// constructor, so the managed peer is already reachable if the constructor calls back
			// into it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem Get (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant cst)
		{
			// The id is the Java method name, a dot, then the JNI signature: one Constant argument
			// and an IndexedItem result.
			const string __id = "get.(Lcom/google/dexmaker/dx/rop/cst/Constant;)Lcom/google/dexmaker/dx/dex/file/IndexedItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((cst == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cst).Handle);
			// Abstract invocation dispatches virtually on the Java object, so the get
			// implementation of its real Java class runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, which
			// releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.IndexedItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType']]"
		[Register ("indexOf", "(Lcom/google/dexmaker/dx/rop/cst/CstType;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType type)
		{
			const string __id = "indexOf.(Lcom/google/dexmaker/dx/rop/cst/CstType;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='indexOf' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("indexOf", "(Lcom/google/dexmaker/dx/rop/type/Type;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// The Java method name is the same as in the CstType overload; only the parameter type
			// in the signature selects the Type overload on the Java side.
			const string __id = "indexOf.(Lcom/google/dexmaker/dx/rop/type/Type;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType']]"
		[Register ("intern", "(Lcom/google/dexmaker/dx/rop/cst/CstType;)Lcom/google/dexmaker/dx/dex/file/TypeIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.TypeIdItem Intern (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType type)
		{
			// The Java result is wrapped as a TypeIdItem, and the wrapper owns the returned
			// reference.
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/cst/CstType;)Lcom/google/dexmaker/dx/dex/file/TypeIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.TypeIdItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("intern", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/dex/file/TypeIdItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.TypeIdItem Intern (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			// Same as the CstType Intern, except that the signature routes the call to the Java
			// overload taking a Type.
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/dex/file/TypeIdItem;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.TypeIdItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='items' and count(parameter)=0]"
		[Register ("items", "()Ljava/util/Collection;", "")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			// There are no arguments, so null takes the place of an argument buffer. The returned
			// java.util.Collection is wrapped as ICollection<Item>, which owns the reference.
			const string __id = "items.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='orderItems' and count(parameter)=0]"
		[Register ("orderItems", "()V", "")]
		protected override unsafe void OrderItems ()
		{
			const string __id = "orderItems.()V";
			// A void Java call with no arguments; it returns nothing to the caller.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='TypeIdsSection']/method[@name='writeHeaderPart' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeHeaderPart", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteHeaderPart (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			// The output is an interface wrapper, so it is cast to Java.Lang.Object to reach its
			// JNI handle. A null output is sent as Java null.
			const string __id = "writeHeaderPart.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
