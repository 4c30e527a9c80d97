/*
 * Exposes seven static Java factory methods to managed code, each returning an Annotation. Every
 * method follows one path: it packs its arguments into a stack buffer of JNI values, calls the
 * Java static method named by its id string through the shared _members table, and wraps the
 * returned local reference as a managed object. No state is kept between calls, and _members is
 * the only shared state. The one constructor is internal, so outside callers use only the static
 * methods.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	/// <summary>
	/// Binds this type to the Java class by its JNI name; DoNotGenerateAcw means no Android
	/// callable wrapper is built, so the existing Java class is used directly.
	/// </summary>
	[Register ("com/google/dexmaker/dx/dex/file/AnnotationUtils", DoNotGenerateAcw=true)]
	public sealed class AnnotationUtils : global::Java.Lang.Object
	{


		/// <summary>
		/// Reads the Java class handle resolved by _members; `new` hides the base class's class_ref
		/// so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both read _members, so the Java class and managed type
		/// reported to the base class always describe the same binding.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating one; transfer decides
		/// whether this wrapper takes the reference over or leaves it with the caller.
		/// </summary>
		internal AnnotationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Built once per type from the JNI class name; each method below resolves its Java method
		/// through it by id string.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/AnnotationUtils", typeof (AnnotationUtils));
		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeAnnotationDefault' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotation']]"
		[Register ("makeAnnotationDefault", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeAnnotationDefault (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation defaults)
		{
			// The id is the Java method name, a dot and the JNI signature; lookup uses this exact
			// string, so a signature that differs from the Java declaration is only detected when
			// the call runs.
			const string __id = "makeAnnotationDefault.(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			// One slot per Java parameter, held on the stack for the length of this call only.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument goes to Java as a null reference (IntPtr.Zero); otherwise the
			// wrapper's handle is passed and the wrapper keeps ownership of it.
			__args [0] = new JniArgumentValue (defaults == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaults).Handle);
			// The call returns a local reference; TransferLocalRef lets GetObject take it over so
			// it is released rather than left in the JNI local table.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeEnclosingClass' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType']]"
		[Register ("makeEnclosingClass", "(Lcom/google/dexmaker/dx/rop/cst/CstType;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeEnclosingClass (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType clazz)
		{
			// Same steps as MakeAnnotationDefault, with one CstType handle as the argument.
			const string __id = "makeEnclosingClass.(Lcom/google/dexmaker/dx/rop/cst/CstType;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clazz == null ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeEnclosingMethod' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstMethodRef']]"
		[Register ("makeEnclosingMethod", "(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeEnclosingMethod (global::Com.Google.Dexmaker.DX.Rop.Cst.CstMethodRef method)
		{
			const string __id = "makeEnclosingMethod.(Lcom/google/dexmaker/dx/rop/cst/CstMethodRef;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeInnerClass' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString'] and parameter[2][@type='int']]"
		[Register ("makeInnerClass", "(Lcom/google/dexmaker/dx/rop/cst/CstString;I)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeInnerClass (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString name, int accessFlags)
		{
			// Two parameters mean two slots, filled in the order of the signature: the CstString
			// handle first, then the int.
			const string __id = "makeInnerClass.(Lcom/google/dexmaker/dx/rop/cst/CstString;I)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (name == null ? IntPtr.Zero : ((global::Java.Lang.Object) name).Handle);
			// The int is passed by value with no handle involved, so accessFlags 9 reaches Java as
			// 9.
			__args [1] = new JniArgumentValue (accessFlags);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeMemberClasses' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("makeMemberClasses", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeMemberClasses (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			// ITypeList is an interface, so the cast below throws InvalidCastException if the
			// object passed is not a Java.Lang.Object; a null list skips the cast and is sent as
			// IntPtr.Zero.
			const string __id = "makeMemberClasses.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (types == null ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeSignature' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstString']]"
		[Register ("makeSignature", "(Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeSignature (global::Com.Google.Dexmaker.DX.Rop.Cst.CstString signature)
		{
			// A CstString handle goes in and an Annotation wrapper comes out, by the same steps as
			// the other factories.
			const string __id = "makeSignature.(Lcom/google/dexmaker/dx/rop/cst/CstString;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (signature == null ? IntPtr.Zero : ((global::Java.Lang.Object) signature).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='AnnotationUtils']/method[@name='makeThrows' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.TypeList']]"
		[Register ("makeThrows", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation MakeThrows (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			// Takes the same ITypeList argument as MakeMemberClasses, with the same cast and null
			// handling; only the Java method called differs.
			const string __id = "makeThrows.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/annotation/Annotation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (types == null ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
