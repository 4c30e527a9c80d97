/*
 * Wraps a Java collection of Annotation objects. The no-argument constructor creates a new one,
 * Add and AddAll push annotations into it, and GetAnnotations and Size read it back. The two
 * static Combine overloads pass two inputs to Java and wrap the Annotations object it returns.
 * Empty exposes a Java constant, and CompareTo orders two collections by the Java rules. No
 * managed state is kept besides the Java handle, so these are the same Java objects that
 * AnnotationsList.Get and Set exchange.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Annotation
{
	/// <summary>
	/// <para>A mutable collection of <c>Annotation</c> instances. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/annotation/Annotations
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/annotation/Annotations", DoNotGenerateAcw=true)]
	public sealed partial class Annotations : global::Com.Google.Dexmaker.DX.Util.MutabilityControl, global::Java.Lang.IComparable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotations']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Empty {
			// Every access reads the same Java static field, so all readers share one Java object;
			// treat it as shared, not as a fresh empty collection per caller.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/google/dexmaker/dx/rop/annotation/Annotations;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Shared per-type lookup table; every "name.signature" key used below must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/annotation/Annotations", typeof (Annotations));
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
		/// Wraps an existing Java reference, the path taken for objects that Java hands back, such
		/// as those from Empty, Combine or AnnotationsList.Get.
		/// </summary>
		internal Annotations (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotations']/constructor[@name='Annotations' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Annotations () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor; with no arguments,
			// null stands in for the argument block in all three steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("add", "(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation annotation)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The annotation travels as its handle and a null one as IntPtr.Zero; what happens to
			// a duplicate or null entry is settled by the Java add method.
			__args [0] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("add.(Lcom/google/dexmaker/dx/rop/annotation/Annotation;)V", this, __args);
		}

		[Register ("addAll", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe void AddAll (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations toAdd)
		{
			
			// The whole other collection is passed as one handle in a single Java call, so one JNI
			// transition serves the batch instead of one Add per element.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((toAdd == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toAdd).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("addAll.(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotations']/method[@name='combine' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotations'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.Annotation']]"
		[Register ("combine", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;Lcom/google/dexmaker/dx/rop/annotation/Annotation;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Combine (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations annotations, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation annotation)
		{
			
			// The method is static, so the call goes through StaticMethods with no instance
			// handle. Both arguments travel as handles, null as IntPtr.Zero, and the Annotations
			// object that Java returns is wrapped with GetObject.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((annotations == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotations).Handle);
			__args [1] = new JniArgumentValue ((annotation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.StaticMethods.InvokeObjectMethod ("combine.(Lcom/google/dexmaker/dx/rop/annotation/Annotations;Lcom/google/dexmaker/dx/rop/annotation/Annotation;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotations']/method[@name='combine' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.Annotations'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register ("combine", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Combine (global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations a1, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations a2)
		{
			
			// Only the signature string distinguishes this overload from the one above. It is what
			// selects the Java overload at run time, so it must name two Annotations parameters.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((a1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a1).Handle);
			__args [1] = new JniArgumentValue ((a2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a2).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.StaticMethods.InvokeObjectMethod ("combine.(Lcom/google/dexmaker/dx/rop/annotation/Annotations;Lcom/google/dexmaker/dx/rop/annotation/Annotations;)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("compareTo", "(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Passes Java's int through: its sign tells whether this collection orders before,
			// equal to or after other.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("compareTo.(Lcom/google/dexmaker/dx/rop/annotation/Annotations;)I", this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='Annotations']/method[@name='getAnnotations' and count(parameter)=0]"
		[Register ("getAnnotations", "()Ljava/util/Collection;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation> GetAnnotations ()
		{
			
			// The Java Collection from getAnnotations is wrapped as an ICollection of Annotation,
			// with ownership of the local reference moved to the wrapper.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotation>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAnnotations.()Ljava/util/Collection;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			
			// Asks Java for the count on every call, with no managed caching, so the result
			// reflects Add or AddAll calls made just before.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
			return __rm;
		}

	}
}
