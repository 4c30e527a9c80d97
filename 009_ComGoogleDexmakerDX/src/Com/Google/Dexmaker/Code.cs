/*
 * Binds the Java class com/google/dexmaker/Code for .NET code: every public method forwards its
 * call over JNI to the Java instance method with the same name and signature. Each method turns
 * its managed arguments into a JniArgumentValue buffer. Wrapper objects become their borrowed JNI
 * handles, with null becoming a null handle, and primitives are passed by value. The static
 * _members table resolves the target Java method by name plus JNI signature and dispatches it on
 * this instance. Methods with object results wrap the returned local reference in a managed peer.
 * Array and Object arguments create temporary local references that are released in finally
 * blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker {
	/// <summary>
	/// Binds the existing Java class with this JNI name rather than producing a Java-side class for
	/// this type. The sealed modifier means no managed subclass can change which Java class an
	/// instance maps to.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/Code", DoNotGenerateAcw=true)]
	public sealed class Code : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for com/google/dexmaker/Code, read from the shared peer-member table.
		/// The table owns it, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same member table that every method below uses for
		/// method lookup and dispatch.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, the base Java.Lang.Object uses this to compare an
		/// instance's runtime type against this binding's own Java class. Because the class is
		/// sealed, the two always match.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold pair: the managed type recorded in _members, which is
		/// typeof(Code).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Single per-type table shared by all instances. It maps the string keys in the methods
		/// below to JNI method IDs, so every call goes through this one object.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/Code", typeof (Code));

		/// <summary>
		/// Wraps a Java object that already exists, and is only reachable from this assembly. The
		/// transfer value tells the base class whether to take over the incoming reference, copy
		/// it, or leave it alone.
		/// </summary>
		internal Code (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='addCatchClause' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.TypeId'] and parameter[2][@type='com.google.dexmaker.Label']]"
		[Register ("addCatchClause", "(Lcom/google/dexmaker/TypeId;Lcom/google/dexmaker/Label;)V", "")]
		public unsafe void AddCatchClause (global::Com.Google.Dexmaker.TypeId toCatch, global::Com.Google.Dexmaker.Label catchClause)
		{
			// The key is the Java method name, a dot, then its JNI signature. Here it reads as two
			// object parameters, TypeId then Label, with V for a void result. If the name or any
			// type letter differs from the Java declaration, the method lookup fails when the call
			// runs.
			const string __id = "addCatchClause.(Lcom/google/dexmaker/TypeId;Lcom/google/dexmaker/Label;)V";
			// Stack buffer sized to the Java parameter count. It is freed when the method returns,
			// so nothing here needs cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument becomes a null JNI handle and reaches Java as null. A
			// non-null one lends its existing Handle without creating a new reference, so nothing
			// is deleted afterwards.
			__args [0] = new JniArgumentValue ((toCatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toCatch).Handle);
			__args [1] = new JniArgumentValue ((catchClause == null) ? IntPtr.Zero : ((global::Java.Lang.Object) catchClause).Handle);
			// Resolves the method through the key and calls it with virtual dispatch on this
			// instance. A Java exception thrown by the callee surfaces as a managed exception at
			// this point.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='aget' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[Register ("aget", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Aget (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local array, global::Com.Google.Dexmaker.Local index)
		{
			// Three Local parameters and a void result. The Java method decides what each Local
			// means; this wrapper only keeps their order.
			const string __id = "aget.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			// Slot order must follow the Java parameter order: target, array, index. All three
			// have the same JNI type, so a swap here would not be caught by the signature lookup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			__args [2] = new JniArgumentValue ((index == null) ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='aput' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[Register ("aput", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Aput (global::Com.Google.Dexmaker.Local array, global::Com.Google.Dexmaker.Local index, global::Com.Google.Dexmaker.Local source)
		{
			// Same Local-Local-Local signature as aget, but the slots are array, index, source, in
			// that order. Do not reuse aget's ordering when editing either method.
			const string __id = "aput.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			__args [1] = new JniArgumentValue ((index == null) ? IntPtr.Zero : ((global::Java.Lang.Object) index).Handle);
			__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='arrayLength' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("arrayLength", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void ArrayLength (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local array)
		{
			// The Java method is generic in T, recorded by the attribute above. The erased
			// signature carries only raw Local types, so C# callers get no compile-time type check
			// between target and array.
			const string __id = "arrayLength.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object) array).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='cast' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[Register ("cast", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Cast (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local source)
		{
			// Two raw Local arguments. Any type agreement between target and source is left to the
			// Java side, because the JNI signature is erased.
			const string __id = "cast.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Target goes first, matching the Java parameter order of (target, source).
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='compare' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.Comparison'] and parameter[2][@type='com.google.dexmaker.Label'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("compare", "(Lcom/google/dexmaker/Comparison;Lcom/google/dexmaker/Label;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Compare (global::Com.Google.Dexmaker.Comparison comparison, global::Com.Google.Dexmaker.Label trueLabel, global::Com.Google.Dexmaker.Local a, global::Com.Google.Dexmaker.Local b)
		{
			// Four object parameters: Comparison, Label, then two Locals. The Label comes before
			// the operands, unlike the compare methods below, which take a result Local first.
			const string __id = "compare.(Lcom/google/dexmaker/Comparison;Lcom/google/dexmaker/Label;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The Comparison wrapper is passed as a handle like any other object. Its meaning is
			// read only on the Java side.
			__args [0] = new JniArgumentValue ((comparison == null) ? IntPtr.Zero : ((global::Java.Lang.Object) comparison).Handle);
			__args [1] = new JniArgumentValue ((trueLabel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trueLabel).Handle);
			__args [2] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
			__args [3] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='compareFloatingPoint' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='int']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Number"})]
		[Register ("compareFloatingPoint", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;I)V", "")]
		public unsafe void CompareFloatingPoint (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local a, global::Com.Google.Dexmaker.Local b, int nanValue)
		{
			const string __id = "compareFloatingPoint.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
			__args [2] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			// Primitive argument passed directly as a 32-bit value, with no handle and no
			// reference to release. For example, 1 or -1 arrives unchanged in Java.
			__args [3] = new JniArgumentValue (nanValue);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='compareLongs' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[Register ("compareLongs", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void CompareLongs (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local a, global::Com.Google.Dexmaker.Local b)
		{
			// Three Locals: the result target first, then the operands a and b. It has no NaN
			// parameter, unlike CompareFloatingPoint.
			const string __id = "compareLongs.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
			__args [2] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='getParameter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.TypeId']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("getParameter", "(ILcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;", "")]
		public unsafe global::Com.Google.Dexmaker.Local GetParameter (int index, global::Com.Google.Dexmaker.TypeId type)
		{
			// Signature reads int, TypeId returning a Local, so this call goes through the
			// object-returning invoke path instead of the void one.
			const string __id = "getParameter.(ILcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The int index is passed by value in slot 0, ahead of the TypeId handle, following
			// the Java parameter order.
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The Java result arrives as a local reference. With TransferLocalRef, GetObject takes
			// ownership of that reference and releases it, returning a managed Local wrapper. A
			// null Java result yields null.
			return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Local> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='getThis' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.TypeId']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("getThis", "(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;", "")]
		public unsafe global::Com.Google.Dexmaker.Local GetThis (global::Com.Google.Dexmaker.TypeId type)
		{
			// One TypeId parameter, returning a Local. It follows the same object-returning
			// pattern as GetParameter but without the index.
			const string __id = "getThis.(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The returned local reference is owned and released by GetObject, so the caller holds
			// only the managed wrapper.
			return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Local> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='iget' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.FieldId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","V"})]
		[Register ("iget", "(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Iget (global::Com.Google.Dexmaker.FieldId fieldId, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local instance)
		{
			// Parameter order is fieldId, target, instance. Iput below takes fieldId, instance,
			// source, so the Locals sit in different positions in the two methods.
			const string __id = "iget.(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((fieldId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldId).Handle);
			__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [2] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='instanceOfType' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.TypeId']]"
		[Register ("instanceOfType", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/TypeId;)V", "")]
		public unsafe void InstanceOfType (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local source, global::Com.Google.Dexmaker.TypeId type)
		{
			// Two Locals and then a TypeId: target, source, type.
			const string __id = "instanceOfType.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/TypeId;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			// The TypeId is the last slot here, whereas several other methods take a TypeId first.
			__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='invokeDirect' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local[]']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","R"})]
		[Register ("invokeDirect", "(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void InvokeDirect (global::Com.Google.Dexmaker.MethodId method, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local instance, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Four parameters, the last being a Java array of Local ([L...;). Because of the C#
			// params modifier, callers may list extra Locals inline. Omitting them yields an empty
			// managed array, which is not null.
			const string __id = "invokeDirect.(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V";
			// Builds a new Java array holding the handles of the managed elements and returns a
			// local reference that this method owns. An explicitly passed null array takes the
			// null path checked in the finally block.
			IntPtr native_args = JNIEnv.NewArray (args);
			// The try/finally releases the array's local reference even when the Java call throws.
			// Local references are limited per JNI frame, so leaks add up in loops.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// The Java method receives the array reference itself, not the individual Local
				// handles.
				__args [3] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Cleanup runs only for a non-null managed array. For example, InvokeDirect(m, t,
				// i) with no extra Locals creates a zero-length Java array here and then copies it
				// back and deletes it.
				if (args != null) {
					// Writes the Java array's elements back into the managed array. If the Java
					// side stored a different object into a slot, the caller's array shows it
					// after the call.
					JNIEnv.CopyArray (native_args, args);
					// Releases the local reference from NewArray. The managed Local objects in
					// args are not affected.
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='invokeInterface' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local[]']]"
		[Register ("invokeInterface", "(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","R"})]
		public unsafe void InvokeInterface (global::Com.Google.Dexmaker.MethodId method, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local instance, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Same shape and cleanup as InvokeDirect, with a different Java method name. Attribute
			// order on the method does not affect the lookup.
			const string __id = "invokeInterface.(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V";
			// The Java array is owned by this call and released in the finally block below.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [3] = new JniArgumentValue (native_args);
				// This call can throw. The finally block still copies back and deletes the array
				// reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Skips copy-back and deletion when args is null, since no managed array exists to
				// receive the elements.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='invokeStatic' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local[]']]"
		[Register ("invokeStatic", "(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R"})]
		public unsafe void InvokeStatic (global::Com.Google.Dexmaker.MethodId method, global::Com.Google.Dexmaker.Local target, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Only three parameters, since no instance Local is passed. The args array therefore
			// takes slot 2 instead of slot 3.
			const string __id = "invokeStatic.(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V";
			// Ownership of the new Java array stays with this method until the finally block
			// deletes it.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				// Three slots to match the three-parameter signature. Reusing the four-slot layout
				// of the other invoke methods would misalign the array argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Same copy-back-then-delete order as the other array methods. The copy has to
				// happen while the array reference is still valid.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='invokeSuper' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local[]']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","R"})]
		[Register ("invokeSuper", "(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void InvokeSuper (global::Com.Google.Dexmaker.MethodId method, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local instance, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Same four-parameter layout as InvokeDirect: method, target, instance, then the Local
			// array.
			const string __id = "invokeSuper.(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V";
			// Creates the array before the try block, so an exception from the array creation
			// itself skips the finally block.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				// The array reference fills the fourth slot, after the three borrowed object
				// handles.
				__args [3] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release of the temporary array, done only when a managed array was
				// supplied.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='invokeVirtual' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.MethodId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local[]']]"
		[Register ("invokeVirtual", "(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","R"})]
		public unsafe void InvokeVirtual (global::Com.Google.Dexmaker.MethodId method, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local instance, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Same layout again: method, target, instance and the Local array. Only the name in
			// the key differs from InvokeSuper.
			const string __id = "invokeVirtual.(Lcom/google/dexmaker/MethodId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;[Lcom/google/dexmaker/Local;)V";
			// The temporary Java array lives only for this call.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [2] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
				__args [3] = new JniArgumentValue (native_args);
				// Virtual dispatch of the bound Java method on this Code instance. The array's
				// contents are read by that Java method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deletes the array reference after copying its elements back into args.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='iput' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.FieldId'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"D","V"})]
		[Register ("iput", "(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Iput (global::Com.Google.Dexmaker.FieldId fieldId, global::Com.Google.Dexmaker.Local instance, global::Com.Google.Dexmaker.Local source)
		{
			// Order is fieldId, instance, source, which differs from Iget's fieldId, target,
			// instance.
			const string __id = "iput.(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((fieldId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldId).Handle);
			__args [1] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : ((global::Java.Lang.Object) instance).Handle);
			__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='jump' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Label']]"
		[Register ("jump", "(Lcom/google/dexmaker/Label;)V", "")]
		public unsafe void Jump (global::Com.Google.Dexmaker.Label target)
		{
			// A single Label parameter with a void result.
			const string __id = "jump.(Lcom/google/dexmaker/Label;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='loadConstant' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='java.lang.Object']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("loadConstant", "(Lcom/google/dexmaker/Local;Ljava/lang/Object;)V", "")]
		public unsafe void LoadConstant (global::Com.Google.Dexmaker.Local target, global::Java.Lang.Object value)
		{
			// The second parameter is a plain java.lang.Object, so any Java-bound value can be
			// passed, not only dexmaker wrappers.
			const string __id = "loadConstant.(Lcom/google/dexmaker/Local;Ljava/lang/Object;)V";
			// Unlike the borrowed Handle used for target, this creates a new local reference that
			// this method owns. It is therefore deleted in the finally block.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				// The owned reference for value fills slot 1, and the borrowed target handle fills
				// slot 0.
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleted without a null check, unlike the array methods, because this reference
				// was created for value itself and not for a params array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='mark' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Label']]"
		[Register ("mark", "(Lcom/google/dexmaker/Label;)V", "")]
		public unsafe void Mark (global::Com.Google.Dexmaker.Label label)
		{
			// One Label argument, passed as its borrowed handle.
			const string __id = "mark.(Lcom/google/dexmaker/Label;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((label == null) ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='monitorEnter' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Local']]"
		[Register ("monitorEnter", "(Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void MonitorEnter (global::Com.Google.Dexmaker.Local monitor)
		{
			// No check here ties this call to a later MonitorExit. Any pairing is left to the
			// caller and to the Java side.
			const string __id = "monitorEnter.(Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((monitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='monitorExit' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Local']]"
		[Register ("monitorExit", "(Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void MonitorExit (global::Com.Google.Dexmaker.Local monitor)
		{
			// Mirror of MonitorEnter with the same single-Local signature. It is dispatched
			// independently, with no state kept in this wrapper.
			const string __id = "monitorExit.(Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((monitor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) monitor).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='move' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("move", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Move (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local source)
		{
			// Two Locals, target and then source, in the Java parameter order.
			const string __id = "move.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='newArray' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("newArray", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void NewArray (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local length)
		{
			// The length is a Local, not a C# int, so it is passed as an object handle like the
			// other arguments.
			const string __id = "newArray.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [1] = new JniArgumentValue ((length == null) ? IntPtr.Zero : ((global::Java.Lang.Object) length).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='newInstance' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.Local'] and parameter[2][@type='com.google.dexmaker.MethodId'] and parameter[3][@type='com.google.dexmaker.Local[]']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("newInstance", "(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/MethodId;[Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void NewInstance (global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.MethodId constructor, params global::Com.Google.Dexmaker.Local[] args)
		{
			// Target comes first, then the constructor MethodId, then the Local array. This is a
			// different order from the invoke methods, which take the MethodId first.
			const string __id = "newInstance.(Lcom/google/dexmaker/Local;Lcom/google/dexmaker/MethodId;[Lcom/google/dexmaker/Local;)V";
			// Temporary Java array of the constructor arguments, owned here until the finally
			// block below.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue ((constructor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) constructor).Handle);
				// The array goes in the last slot, matching the trailing [L...; in the signature.
				__args [2] = new JniArgumentValue (native_args);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and deletion are skipped when args is null, as in the invoke methods.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='newLocal' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.TypeId']]"
		[Register ("newLocal", "(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe global::Com.Google.Dexmaker.Local NewLocal (global::Com.Google.Dexmaker.TypeId type)
		{
			// One TypeId parameter returning a Local, dispatched through the object-returning
			// path.
			const string __id = "newLocal.(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Local;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// GetObject consumes the returned local reference and gives back a managed Local
			// wrapper, or null if Java returned null.
			return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Local> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='op' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.BinaryOp'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local'] and parameter[4][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T1","T2"})]
		[Register ("op", "(Lcom/google/dexmaker/BinaryOp;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Op (global::Com.Google.Dexmaker.BinaryOp op, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local a, global::Com.Google.Dexmaker.Local b)
		{
			// First of two overloads named op. The keys differ only in their signatures, with
			// BinaryOp and three Locals here, and that difference alone selects the Java overload.
			const string __id = "op.(Lcom/google/dexmaker/BinaryOp;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// The operator object goes first, followed by target and the two operands a and b.
			__args [0] = new JniArgumentValue ((op == null) ? IntPtr.Zero : ((global::Java.Lang.Object) op).Handle);
			__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [2] = new JniArgumentValue ((a == null) ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
			__args [3] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='op' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.UnaryOp'] and parameter[2][@type='com.google.dexmaker.Local'] and parameter[3][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[Register ("op", "(Lcom/google/dexmaker/UnaryOp;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Op (global::Com.Google.Dexmaker.UnaryOp op, global::Com.Google.Dexmaker.Local target, global::Com.Google.Dexmaker.Local source)
		{
			// Second op overload, taking UnaryOp and two Locals. Changing either key's signature
			// could make it resolve to the other overload or to none.
			const string __id = "op.(Lcom/google/dexmaker/UnaryOp;Lcom/google/dexmaker/Local;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// The UnaryOp handle is in slot 0, then target and source.
			__args [0] = new JniArgumentValue ((op == null) ? IntPtr.Zero : ((global::Java.Lang.Object) op).Handle);
			__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='removeCatchClause' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.TypeId']]"
		[Register ("removeCatchClause", "(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Label;", "")]
		public unsafe global::Com.Google.Dexmaker.Label RemoveCatchClause (global::Com.Google.Dexmaker.TypeId toCatch)
		{
			// Takes the same TypeId type that AddCatchClause takes and returns a Label. The
			// returned reference is wrapped as shown below.
			const string __id = "removeCatchClause.(Lcom/google/dexmaker/TypeId;)Lcom/google/dexmaker/Label;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((toCatch == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toCatch).Handle);
			// The returned Label is wrapped through GetObject with TransferLocalRef, so the local
			// reference is released here. A null result becomes null.
			return Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Label> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='returnValue' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Local']]"
		[Register ("returnValue", "(Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void ReturnValue (global::Com.Google.Dexmaker.Local result)
		{
			// A single Local passed as a borrowed handle.
			const string __id = "returnValue.(Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='returnVoid' and count(parameter)=0]"
		[Register ("returnVoid", "()V", "")]
		public unsafe void ReturnVoid ()
		{
			// No parameters, so a null argument pointer is passed instead of a stack buffer.
			const string __id = "returnVoid.()V";
			// The ()V signature has no parameters, so no argument buffer is needed and none is
			// allocated.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='sget' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.FieldId'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		[Register ("sget", "(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void Sget (global::Com.Google.Dexmaker.FieldId fieldId, global::Com.Google.Dexmaker.Local target)
		{
			// Only fieldId and target, with no instance Local, unlike Iget.
			const string __id = "sget.(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((fieldId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldId).Handle);
			__args [1] = new JniArgumentValue ((target == null) ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='sput' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.FieldId'] and parameter[2][@type='com.google.dexmaker.Local']]"
		[Register ("sput", "(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
		public unsafe void Sput (global::Com.Google.Dexmaker.FieldId fieldId, global::Com.Google.Dexmaker.Local source)
		{
			// fieldId and source, with no instance Local, unlike Iput.
			const string __id = "sput.(Lcom/google/dexmaker/FieldId;Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The FieldId handle goes first, matching the Java parameter order.
			__args [0] = new JniArgumentValue ((fieldId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fieldId).Handle);
			__args [1] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker']/class[@name='Code']/method[@name='throwValue' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.Local']]"
		[Register ("throwValue", "(Lcom/google/dexmaker/Local;)V", "")]
		public unsafe void ThrowValue (global::Com.Google.Dexmaker.Local toThrow)
		{
			// A single Local argument with a void result, passed as a borrowed handle.
			const string __id = "throwValue.(Lcom/google/dexmaker/Local;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null toThrow is sent as a null JNI handle. Anything further is decided by the Java
			// method.
			__args [0] = new JniArgumentValue ((toThrow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toThrow).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
