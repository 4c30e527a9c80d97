/*
 * Lets managed code build and read a Java annotation object. Each member packs its arguments into
 * JNI values and calls the matching Java method by name and signature through the shared _members
 * table. It then wraps whatever Java reference comes back as a managed object. The constructor
 * fixes a type and a visibility, Add and Put hand NameValuePair objects to the Java instance, and
 * the getters read type, visibility and pairs back. No state is kept on the managed side beyond
 * the Java handle, so every read reflects the Java object at the moment of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Annotation
{
	/// <summary>
	/// <para>An instance of an annotation. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/annotation/Annotation
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/annotation/Annotation", DoNotGenerateAcw=true)]
	public sealed partial class Annotation : global::Com.Google.Dexmaker.DX.Util.MutabilityControl, global::Com.Google.Dexmaker.DX.Util.IToHuman, global::Java.Lang.IComparable {
		/// <summary>
		/// One table per type, shared by every instance, holding the Java class and its method
		/// lookups. Each call site names its target as "method.signature", and that string must
		/// match the Java declaration exactly or the method cannot be found at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/annotation/Annotation", typeof (Annotation));
		/// <summary>
		/// Hides the inherited class_ref so that asking this type for its Java class yields this
		/// class and not the base class.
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
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which managed type this wrapper stands for, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by a Java call; transfer
		/// says whether this wrapper takes over the given JNI reference.
		/// </summary>
		internal Annotation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotation']/constructor[@name='Annotation' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.AnnotationVisibility']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;)V", "")]
		public unsafe Annotation (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType type, global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility visibility) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this wrapper, so the
			// Java constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			// The argument block lives on the stack only for this call; a null type or visibility
			// is passed as IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			__args [1] = new JniArgumentValue ((visibility == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibility).Handle);
			// StartCreateInstance and FinishCreateInstance bracket SetHandle, so the wrapper owns
			// the new local reference before creation completes; keep the three steps in this
			// order and with the same signature string.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;)V", this, __args);
		}

		public unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Rop.Annotation.NameValuePair> NameValuePairs {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotation']/method[@name='getNameValuePairs' and count(parameter)=0]"
			[Register ("getNameValuePairs", "()Ljava/util/Collection;", "GetGetNameValuePairsHandler")]
			get {
				
				// The Java Collection returned by getNameValuePairs is wrapped as an ICollection
				// of NameValuePair, and TransferLocalRef gives the wrapper ownership of the local
				// reference.
				return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Rop.Annotation.NameValuePair>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getNameValuePairs.()Ljava/util/Collection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotation']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/cst/CstType;", "GetGetTypeHandler")]
			get {
				
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Lcom/google/dexmaker/dx/rop/cst/CstType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility Visibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotation']/method[@name='getVisibility' and count(parameter)=0]"
			[Register ("getVisibility", "()Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", "GetGetVisibilityHandler")]
			get {
				
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVisibility.()Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Add and Put both hand the pair to the Java instance, but through different Java methods;
		/// how each treats a pair whose name is already present is decided on the Java side.
		/// </summary>
		[Register ("add", "(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Rop.Annotation.NameValuePair pair)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)V", this, __args);
		}

		/// <summary>
		/// Returns Java's compareTo result unchanged: negative, zero or positive as this annotation
		/// orders before, equal to or after other; a null other is passed as IntPtr.Zero.
		/// </summary>
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)I", this, __args);
			return __rm;
		}

		[Register ("put", "(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)V", "")]
		public unsafe void Put (global::Com.Google.Dexmaker.DX.Rop.Annotation.NameValuePair pair)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pair == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pair).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("put.(Lcom/google/dexmaker/dx/rop/annotation/NameValuePair;)V", this, __args);
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			
			// JNIEnv.GetString turns the returned Java string into a managed string and takes over
			// its local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toHuman.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
