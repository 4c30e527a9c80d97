/*
 * Wraps a Java list of fixed length whose slots each hold an Annotations collection. The
 * constructor sets the number of slots, Set stores a collection at slot n, and Get reads one back.
 * The static Combine passes two lists to Java and wraps the list it returns. Empty exposes a
 * shared Java constant, and the FixedSizeList base type supplies the list behaviour. Every member
 * forwards through the shared _members table and keeps no state beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Annotation
{
	/// <summary>
	/// <para>A fixed-size list of <c>Annotations</c> values, which are each themselves mutable collections of <c>Annotation</c> instances. </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/annotation/AnnotationsList
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/annotation/AnnotationsList", DoNotGenerateAcw=true)]
	public sealed partial class AnnotationsList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationsList']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList Empty {
			get {
				// Each access reads the one Java EMPTY field, so every caller gets the same shared
				// Java list object.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList> (_members.StaticFields.GetObjectValue ("EMPTY.Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Per-type lookup table shared by all instances; the Get, Set and Combine calls resolve
		/// through it by their signature strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/annotation/AnnotationsList", typeof (AnnotationsList));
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
		/// Wraps a Java list that already exists, such as the one Combine or Empty returns.
		/// </summary>
		internal AnnotationsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationsList']/constructor[@name='AnnotationsList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe AnnotationsList (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, the constructor stops here so no second Java list
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The size goes to the Java constructor as a plain int and sets the number of slots.
			// For example, a size of 3 gives slots 0, 1 and 2, which are the n values Get and Set
			// work with.
			__args [0] = new JniArgumentValue (size);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationsList']/method[@name='combine' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.annotation.AnnotationsList'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.AnnotationsList']]"
		[Register ("combine", "(Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList Combine (global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList list1, global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList list2)
		{
			
			// Both lists travel as handles, a null list as IntPtr.Zero, through the static path;
			// the AnnotationsList that Java returns is wrapped with GetObject.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((list1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list1).Handle);
			__args [1] = new JniArgumentValue ((list2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list2).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.AnnotationsList> (_members.StaticMethods.InvokeObjectMethod ("combine.(Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;)Lcom/google/dexmaker/dx/rop/annotation/AnnotationsList;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations Get (int n)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// n is sent as a Java int; handling of an index outside the list happens in the Java
			// get method.
			__args [0] = new JniArgumentValue (n);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations> (_members.InstanceMethods.InvokeAbstractObjectMethod ("get.(I)Lcom/google/dexmaker/dx/rop/annotation/Annotations;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.annotation']/class[@name='AnnotationsList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.annotation.Annotations']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/rop/annotation/Annotations;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Rop.Annotation.Annotations a)
		{
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			// The index and the collection's handle are sent together, with a null collection
			// passed as IntPtr.Zero for Java to store or reject.
			__args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("set.(ILcom/google/dexmaker/dx/rop/annotation/Annotations;)V", this, __args);
		}

	}
}
