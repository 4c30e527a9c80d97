/*
 * Lets managed code drive a Java-side section object that holds mixed items. Each method packs its
 * arguments into a stack-allocated JNI argument array. It then names the Java method by a
 * name-plus-signature string, invokes it on the wrapped Java instance through the static _members
 * table, and converts any result back to a managed value or wrapper. The managed side keeps no
 * state of its own beyond that shared static table and the Java handle held by the base class.
 * Object arguments that are not already Java peers are turned into temporary local references, and
 * each of these is deleted in a finally block once the call returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/MixedItemSection", DoNotGenerateAcw=true)]
	public sealed partial class MixedItemSection : global::Com.Google.Dexmaker.DX.Dex.File.Section {

		/// <summary>
		/// Returns this type's own member table, so method ids resolve against the MixedItemSection
		/// Java class and not against the base Section's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle for MixedItemSection. The `new` modifier hides the base class's
		/// member of the same name, so each wrapper type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Reports this wrapper's Java class to the base peer machinery. It uses the same table
		/// entry as class_ref, so the two always agree.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with the Java class in _members. It is reported alongside
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A single static table shared by every instance. It binds the JNI class name to this
		/// managed type, and every wrapper method below finds its Java method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/MixedItemSection", typeof (MixedItemSection));
		/// <summary>
		/// The only constructor wraps an existing Java reference, so instances arise only from
		/// handles that Java hands back. The transfer argument decides whether this wrapper takes
		/// ownership of that handle.
		/// </summary>
		internal MixedItemSection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.OffsettedItem']]"
		[Register ("add", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem item)
		{
			// The id is the Java method name plus its JNI signature. It must match the Java
			// declaration exactly, or the lookup fails at call time.
			const string __id = "add.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)V";
			// One slot on the stack is enough for the single argument. It lives only for this call
			// and needs no heap allocation, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null item is sent as a null JNI reference (IntPtr.Zero). Otherwise the item's
			// existing handle is passed as is, and no new reference is created that would need
			// freeing.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			// The abstract-method invoke dispatches through the Java object, so whichever Java
			// class the object really is supplies the implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='get' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("get", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)Lcom/google/dexmaker/dx/dex/file/OffsettedItem;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.dexmaker.dx.dex.file.OffsettedItem"})]
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Object item)
		{
			const string __id = "get.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)Lcom/google/dexmaker/dx/dex/file/OffsettedItem;";

			// The parameter is typed as Java.Lang.Object, so a new local JNI reference is made for
			// it. That reference must be released afterwards, which is why the call sits in
			// try/finally.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper. The
				// result is typed as Object because the Java method is generic in T, so callers
				// cast it to the OffsettedItem subtype they passed in.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally frees it even when the Java call throws.
				// Without this, local references would pile up in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='getAbsoluteItemOffset' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Item']]"
		[Register ("getAbsoluteItemOffset", "(Lcom/google/dexmaker/dx/dex/file/Item;)I", "")]
		public override unsafe int GetAbsoluteItemOffset (global::Com.Google.Dexmaker.DX.Dex.File.Item item)
		{
			// Overrides the base Section method. The Java int comes back unchanged, and a null
			// item is sent as a null reference.
			const string __id = "getAbsoluteItemOffset.(Lcom/google/dexmaker/dx/dex/file/Item;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='intern' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("intern", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)Lcom/google/dexmaker/dx/dex/file/OffsettedItem;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.dexmaker.dx.dex.file.OffsettedItem"})]
		public unsafe global::Java.Lang.Object Intern (global::Java.Lang.Object item)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)Lcom/google/dexmaker/dx/dex/file/OffsettedItem;";

			// Uses the same marshalling as Get: a temporary local reference for the argument,
			// freed in finally, with ownership of the returned reference passed to a new wrapper.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_item);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='items' and count(parameter)=0]"
		[Register ("items", "()Ljava/util/Collection;", "")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			// A method with no parameters passes null in place of an argument array.
			const string __id = "items.()Ljava/util/Collection;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned java.util.Collection is exposed through Android.Runtime's
			// JavaCollection as an ICollection<Item>. TransferLocalRef hands the local reference
			// to that wrapper.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='placeItems' and count(parameter)=0]"
		[Register ("placeItems", "()V", "")]
		public unsafe void PlaceItems ()
		{
			const string __id = "placeItems.()V";
			// Takes no arguments and returns nothing, so the call is just the id and the target
			// instance.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='prepare0' and count(parameter)=0]"
		[Register ("prepare0", "()V", "")]
		protected override unsafe void Prepare0 ()
		{
			const string __id = "prepare0.()V";
			// Protected override of the base Section hook. It forwards straight to the Java
			// implementation.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";
			// Returns the Java int result directly.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='writeHeaderPart' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeHeaderPart", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteHeaderPart (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeHeaderPart.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The @ prefix escapes the C# keyword out. A null writer is sent as a null JNI
			// reference.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='writeIndexAnnotation' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput'] and parameter[2][@type='com.google.dexmaker.dx.dex.file.ItemType'] and parameter[3][@type='java.lang.String']]"
		[Register ("writeIndexAnnotation", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/file/ItemType;Ljava/lang/String;)V", "")]
		public unsafe void WriteIndexAnnotation (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out, global::Com.Google.Dexmaker.DX.Dex.File.ItemType itemType, string intro)
		{
			const string __id = "writeIndexAnnotation.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;Lcom/google/dexmaker/dx/dex/file/ItemType;Ljava/lang/String;)V";
			// The managed intro string is copied into a new Java string before the array is
			// filled. Its local reference is released in the finally block below.
			IntPtr native_intro = JNIEnv.NewString (intro);
			// Three slots, filled in the same order as the JNI signature: writer, item type, then
			// intro string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			__args [1] = new JniArgumentValue ((itemType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemType).Handle);
			__args [2] = new JniArgumentValue (native_intro);
			try {
				// Only the Java string needs freeing. The other two arguments reuse existing
				// handles.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_intro);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			// Overrides the base Section method and returns the Java int unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='MixedItemSection']/method[@name='writeTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected override unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Protected override of the base hook. It passes the writer's handle, or a null
			// reference when the writer is null.
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
