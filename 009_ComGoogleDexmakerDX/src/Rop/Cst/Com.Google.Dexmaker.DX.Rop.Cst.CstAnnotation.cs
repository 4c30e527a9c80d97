/*
 * Wraps a Java CstAnnotation object so managed code can build one around an annotation and read it
 * back. Each member forwards to the Java object through the static _members table: arguments go
 * into a stack-allocated JNI argument array, the Java method is looked up by name and signature,
 * and returned references become managed peers or .NET strings. The managed instance holds only a
 * JNI handle, so the constant's state lives on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {
	/// <summary>
	/// <para>A constant whose value is an annotation instance.</para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/cst/CstAnnotation
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstAnnotation", DoNotGenerateAcw = true)]
	public sealed class CstAnnotation : global::Com.Google.Dexmaker.DX.Rop.Cst.Constant {
		/// <summary>
		/// JNI class handle read from _members; new hides the base Constant's class_ref, so lookups
		/// through this type use the CstAnnotation Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class code that goes through JniPeerMembers use this Java
		/// class's method table rather than Constant's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object peer code this binding's
		/// Java class and managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, such as one handed to Object.GetObject; transfer says
		/// whether this peer takes ownership of that JNI reference.
		/// </summary>
		internal CstAnnotation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/constructor[@name='CstAnnotation' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotation']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", "")]
		public unsafe CstAnnotation (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation annotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero, so a non-zero handle means a Java object is
			// already bound and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null annotation is sent to Java as a null reference (IntPtr.Zero) instead of
			// failing on the managed side.
			__args [0] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			// StartCreateInstance returns a local reference to the new Java object, SetHandle
			// takes ownership of it, and only then does FinishCreateInstance complete construction
			// against this peer, so these three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/method[@name='getAnnotation' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation Annotation {
			[Register ("getAnnotation", "()Lcom/google/dexmaker/dx/rop/annotation/Annotation;", "GetGetAnnotationHandler")]
			get {
				// GetObject wraps the returned reference in an Annotation peer and takes over the
				// local reference; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> (_members.InstanceMethods.InvokeAbstractObjectMethod("getAnnotation.()Lcom/google/dexmaker/dx/rop/annotation/Annotation;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/method[@name='isCategory2' and count(parameter)=0]"
		public unsafe override bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				// The value is read from Java on every access; nothing is cached on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null other is sent as a Java null, and the int from Java compareTo0 is returned
			// unchanged.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);

			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// JNIEnv.GetString turns the returned java.lang.String into a .NET string and releases
			// the local reference.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstAnnotation']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			// Same path as ToHuman, calling Java typeName instead.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Peer member table keyed by the JNI class name; every call above resolves through it, and
		/// class_ref and ThresholdClass read the class handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstAnnotation", typeof (CstAnnotation));

	}
}
