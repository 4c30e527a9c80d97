/*
 * Backs a managed AnnotationsDirectoryItem with a Java object created by the parameterless
 * constructor, and forwards every member to the Java method named in its id string on that object.
 * SetClassAnnotations, AddFieldAnnotations, AddMethodAnnotations and AddParameterAnnotations pass
 * annotation values into the Java object, and GetMethodAnnotations and GetParameterAnnotations
 * query it per CstMethodRef. IsEmpty and IsInternable return booleans computed by Java. The
 * managed wrapper holds only the Java handle and the static _members table, so the constructor
 * must complete before any other call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	/// <summary>
	/// Binds this type to the Java class by JNI name, without building an Android callable wrapper.
	/// </summary>
	[Register ("com/google/dexmaker/dx/dex/file/AnnotationsDirectoryItem", DoNotGenerateAcw=true)]
	public sealed class AnnotationsDirectoryItem : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem
	{


		/// <summary>
		/// Java class handle read from _members; `new` hides the base OffsettedItem's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the same static table that every call below uses.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they describe the same
		/// binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper becomes its
		/// owner.
		/// </summary>
		internal AnnotationsDirectoryItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its no-argument constructor, signature ()V, so both
		/// creation calls pass null for the arguments.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AnnotationsDirectoryItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the base constructor already attached a handle, a Java object exists for this
			// wrapper and none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into two calls, and SetHandle attaches the reference between
				// them so that FinishCreateInstance can complete creation on this wrapper's
				// handle.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so the Java object is completed against this wrapper's
				// handle; null again means no arguments.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Static table shared by all instances; every call below resolves its Java method by id
		/// string through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/AnnotationsDirectoryItem", typeof (AnnotationsDirectoryItem));
		public unsafe bool IsEmpty {
			// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='isEmpty' and count(parameter)=0]"
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				// isEmpty takes no arguments; the Java boolean comes back as a bool with no
				// reference to manage.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEmpty.()Z", this, null);
				return __rm;
			}
		}

		public unsafe bool IsInternable {
			// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='isInternable' and count(parameter)=0]"
			[Register ("isInternable", "()Z", "GetIsInternableHandler")]
			get {
				// Same as IsEmpty but calls isInternable; the value is read from Java on every
				// access and never cached here.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isInternable.()Z", this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file)
		{
			// Overrides the OffsettedItem binding, so a caller holding this object as an
			// OffsettedItem still reaches this class's Java addContents.
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as IntPtr.Zero; the Java method returns nothing.
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='addFieldAnnotations' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstFieldRef'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register ("addFieldAnnotations", "(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe void AddFieldAnnotations (global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef @field, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations annotations)
		{
			const string __id = "addFieldAnnotations.(Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Slot order follows the signature, with the CstFieldRef handle first and the
			// Annotations handle second; either may be null and is then sent as IntPtr.Zero.
			__args [0] = new JniArgumentValue (@field == null ? IntPtr.Zero : ((global::Java.Lang.Object) @field).Handle);
			__args [1] = new JniArgumentValue (annotations == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
			// The call dispatches on the Java object behind this wrapper; no result comes back.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='addMethodAnnotations' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register ("addMethodAnnotations", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe void AddMethodAnnotations (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations annotations)
		{
			const string __id = "addMethodAnnotations.(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The method reference is slot 0 and its annotations are slot 1, matching the
			// signature; swapping them would hand Java arguments of the wrong types.
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue (annotations == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='addParameterAnnotations' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.AnnotationsList']]"
		[Register ("addParameterAnnotations", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)V", "")]
		public unsafe void AddParameterAnnotations (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method, global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList list)
		{
			// Unlike AddMethodAnnotations, the second argument is an AnnotationsList, as the
			// signature in the id states.
			const string __id = "addParameterAnnotations.(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			__args [1] = new JniArgumentValue (list == null ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.OffsettedItem']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I", "")]
		public unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem other)
		{
			// CompareTo0 is not an override here; it returns whatever Java's compareTo0 gives for
			// this item and other.
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// other is passed by handle, and null goes to Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The int from Java is returned unchanged, so its sign carries whatever ordering the
			// Java method defines.
			int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='getMethodAnnotations' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef']]"
		[Register ("getMethodAnnotations", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations GetMethodAnnotations (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method)
		{
			// Unlike the Add methods, this returns a value: the Annotations object that Java gives
			// for the method passed.
			const string __id = "getMethodAnnotations.(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The CstMethodRef is passed by handle; the Annotations reference Java returns is
			// wrapped, with TransferLocalRef moving ownership to the wrapper.
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='getParameterAnnotations' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef']]"
		[Register ("getParameterAnnotations", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList GetParameterAnnotations (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method)
		{
			const string __id = "getParameterAnnotations.(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			// Same call shape as GetMethodAnnotations, but the result is wrapped as an
			// AnnotationsList.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			// ItemType overrides the base binding and takes no arguments, so the argument pointer
			// is null.
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			// Wraps the returned ItemType reference and takes ownership of it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='setClassAnnotations' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register ("setClassAnnotations", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe void SetClassAnnotations (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations annotations)
		{
			const string __id = "setClassAnnotations.(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A single Annotations handle, or IntPtr.Zero for null, is the only argument; nothing
			// is returned.
			__args [0] = new JniArgumentValue (annotations == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// GetString converts the Java string result and frees its local reference through
			// TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationsDirectoryItem']/method[@name='writeTo0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		protected unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Dex.File.DexFile @file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (@file == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
			// IAnnotatedOutput is an interface, so a non-null output that is not a
			// Java.Lang.Object makes this cast throw InvalidCastException before Java is called;
			// DexFile goes in slot 0 and the output in slot 1.
			__args [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

	}
}
