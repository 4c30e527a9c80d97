/*
 * Exposes a Java enum of annotation visibilities to managed code. Four static properties read the
 * BUILD, EMBEDDED, RUNTIME and SYSTEM constants from Java static fields, ValueOf maps a constant
 * name to its value, and Values lists all of them. The Annotation constructor and its Visibility
 * property take and return these values. Nothing is cached in managed code, so each property read
 * or call goes through the shared _members table to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Annotation
{
	/// <summary>
	/// <para>Visibility of an annotation. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/annotation/AnnotationVisibility
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/annotation/AnnotationVisibility", DoNotGenerateAcw=true)]
	public sealed partial class AnnotationVisibility : global::Java.Lang.Enum, global::Com.Google.Dexmaker.DX.Util.IToHuman {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/field[@name='BUILD']"
		[Register ("BUILD")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility Build {
			get {
				// Every read fetches the Java static field again instead of keeping a managed
				// copy, then wraps the returned local reference with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (_members.StaticFields.GetObjectValue ("BUILD.Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/field[@name='EMBEDDED']"
		[Register ("EMBEDDED")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility Embedded {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (_members.StaticFields.GetObjectValue ("EMBEDDED.Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/field[@name='RUNTIME']"
		[Register ("RUNTIME")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility Runtime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (_members.StaticFields.GetObjectValue ("RUNTIME.Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/field[@name='SYSTEM']"
		[Register ("SYSTEM")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility System {
			// Inside this class the name System now refers to this property. That is why the type
			// names below are written with a global:: prefix, as in global::System.Type for
			// ThresholdType.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (_members.StaticFields.GetObjectValue ("SYSTEM.Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Declared below the static properties that read it, but the type's static initialization
		/// sets _members before any of those properties can use it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/annotation/AnnotationVisibility", typeof (AnnotationVisibility));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// The class has no public constructor, so instances come only from wrapping references
		/// that Java returns, such as the static fields or ValueOf.
		/// </summary>
		internal AnnotationVisibility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			
			// The readable text comes from the Java toHuman method; GetString converts it and
			// takes over the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toHuman.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility ValueOf (string name)
		{
			// NewString makes a Java string local reference from name. The finally block deletes
			// it whether the call returns or throws, so repeated calls do not leave local
			// references behind.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches names exactly and rejects a name with no matching
				// constant, so "build" finds nothing while "BUILD" returns the Build value.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationVisibility']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility[] Values ()
		{
			// JNIEnv.GetArray converts the Java array from values() into a managed
			// AnnotationVisibility array and takes over the local reference. The order is that of
			// Java's values(), which is declaration order.
			return (global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/google/dexmaker/dx/rop/annotation/AnnotationVisibility;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationVisibility));
		}

	}
}
