/*
 * Wraps Java constant classes from the dexmaker rop.cst package: boolean, byte, char, double and
 * float literal constants, plus enum and field references. Every member forwards to the Java
 * object over JNI, and no value is computed or stored on the .NET side. Each class keeps one
 * static JniPeerMembers table built from its JNI class name, and all field reads, method calls and
 * constructors find their Java target through it by a "name.signature" key. Java results come back
 * as local references, which GetObject or JNIEnv.GetString turns into a managed object or string
 * while taking ownership of the reference. Instances come from the static Make factories and
 * constant fields, or, for the two reference classes, from public constructors that create the
 * Java object and then bind it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstBoolean", DoNotGenerateAcw=true)]
	public sealed partial class CstBoolean : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 {
		/// <summary>
		/// Raw JNI class handle for the Java CstBoolean class, read from the shared peer-members
		/// table, so internal code can pass it to JNI calls without looking the class up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/field[@name='VALUE_FALSE']"
		[Register ("VALUE_FALSE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean ValueFalse {
			get {
				// The key is the field name, a dot, then the JNI type descriptor; "L...;" means an
				// object of class CstBoolean, so the lookup fails if the Java field is declared
				// with another type.
				const string __id = "VALUE_FALSE.Lcom/google/dexmaker/dx/rop/cst/CstBoolean;";
				// Reads the Java static field again on every get; this wrapper caches nothing, so
				// the result is whatever the Java class holds at that moment.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which wraps it in a
				// managed CstBoolean and takes over releasing it; the handle must not be freed
				// again here.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/field[@name='VALUE_TRUE']"
		[Register ("VALUE_TRUE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean ValueTrue {
			get {
				// Same descriptor scheme as VALUE_FALSE; only the field name differs.
				const string __id = "VALUE_TRUE.Lcom/google/dexmaker/dx/rop/cst/CstBoolean;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The one peer-members table for this class; every field, method and constructor call
		/// below goes through it, keyed by the JNI class name, so a wrong name breaks all members
		/// at once.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstBoolean", typeof (CstBoolean));
		/// <summary>
		/// Returns the per-class table so base-class machinery uses CstBoolean's members rather
		/// than those of CstLiteral32.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the runtime which Java class this wrapper layer stands for, used when it decides
		/// how to dispatch calls made on instances.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; together they tie this wrapper type to its Java
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the new wrapper takes over the
		/// reference or leaves it with the caller. GetObject builds wrappers through this path.
		/// </summary>
		internal CstBoolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// "()L...Type;" means no parameters and a Type object result;
				// InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
				// implementation runs.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				// The argument pointer is null because the Java method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe bool Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Z", "GetGetValueHandler")]
			get {
				// Descriptor "()Z": no parameters and a Java boolean result, which arrives
				// directly as a C# bool with no reference to release.
				const string __id = "getValue.()Z";
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='make' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("make", "(Z)Lcom/google/dexmaker/dx/rop/cst/CstBoolean;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean Make (bool value)
		{
			// "(Z)" selects the Java make overload that takes a boolean; C# overload resolution
			// sends Make(true) here and Make(1) to the int overload below.
			const string __id = "make.(Z)Lcom/google/dexmaker/dx/rop/cst/CstBoolean;";
			// One argument slot on the stack; it lives only for this call and needs no heap
			// allocation, which is why the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Static call on the Java class, so no instance handle is needed.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='make' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstBoolean;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean Make (int value)
		{
			// "(I)" selects the Java int overload; the int is passed unchanged and the mapping to
			// a CstBoolean happens on the Java side.
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstBoolean;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			// The result descriptor "Ljava/lang/String;" gives a Java string; JNIEnv.GetString
			// copies it into a .NET string and, because of TransferLocalRef, releases the local
			// reference.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBoolean']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Same path as ToHuman but calls typeName; both override the base methods, so calls
			// made through a base-class reference also reach these Java calls.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstByte", DoNotGenerateAcw=true)]
	public sealed partial class CstByte : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 {
		/// <summary>
		/// Raw JNI class handle for Java CstByte, read from this class's own peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/field[@name='VALUE_0']"
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte Value0 {
			get {
				// Object-typed static field VALUE_0 whose descriptor names CstByte; the field is
				// read through JNI on every access.
				const string __id = "VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstByte;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the local reference and returns a managed CstByte
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstByte's JNI class name; all CstByte members below resolve
		/// through it and none go through CstBoolean's table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstByte", typeof (CstByte));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass to tie this wrapper to the Java CstByte class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java CstByte reference; used when a Java result must become a managed
		/// object.
		/// </summary>
		internal CstByte (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// Returns the Java Type object for this constant, wrapped by GetObject.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java byte is a signed 8-bit value, so it maps to sbyte with range -128 to 127; a Java
		/// value of -1 arrives as -1, not 255.
		/// </summary>
		public unsafe sbyte Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()B", "GetGetValueHandler")]
			get {
				// "()B": no parameters, Java byte result, returned as a plain value with no
				// reference to release.
				const string __id = "getValue.()B";
				sbyte __rm = _members.InstanceMethods.InvokeAbstractSByteMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='make' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("make", "(B)Lcom/google/dexmaker/dx/rop/cst/CstByte;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte Make (sbyte value)
		{
			// "(B)" selects the byte overload; Make((sbyte)5) binds here, while Make(5) with an
			// int literal binds to the int overload below.
			const string __id = "make.(B)Lcom/google/dexmaker/dx/rop/cst/CstByte;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The sbyte is packed as a JNI byte argument without conversion.
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='make' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstByte;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte Make (int value)
		{
			// "(I)" overload; any int, including values outside -128 to 127, is passed unchanged
			// and the Java side decides the result.
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstByte;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstByte> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			// Virtual Java call; the returned string is copied to .NET and its local reference
			// released.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstByte']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Calls Java typeName and copies the returned string in the same way as ToHuman.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstChar", DoNotGenerateAcw=true)]
	public sealed partial class CstChar : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 {
		/// <summary>
		/// Raw JNI class handle for Java CstChar from this class's peer-members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/field[@name='VALUE_0']"
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar Value0 {
			get {
				// Reads the VALUE_0 static field, declared as a CstChar object in the descriptor.
				const string __id = "VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstChar;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper produced by GetObject owns the local reference from here on.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstChar's JNI class name; every CstChar member resolves
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstChar", typeof (CstChar));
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
		/// Wraps an existing Java CstChar reference under the given ownership rule.
		/// </summary>
		internal CstChar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// No parameters, returns a Java Type object, dispatched virtually.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java char is an unsigned 16-bit UTF-16 code unit, the same width as C# char, so values
		/// from 0 to 65535 cross unchanged.
		/// </summary>
		public unsafe char Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()C", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()C";
				// Read through the char variant of the abstract invoker, matching the "C" result
				// in the descriptor.
				char __rm = _members.InstanceMethods.InvokeAbstractCharMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='make' and count(parameter)=1 and parameter[1][@type='char']]"
		[Register ("make", "(C)Lcom/google/dexmaker/dx/rop/cst/CstChar;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar Make (char value)
		{
			// "(C)" selects the char overload; Make('A') binds here, while Make(65) binds to the
			// int overload below.
			const string __id = "make.(C)Lcom/google/dexmaker/dx/rop/cst/CstChar;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='make' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstChar;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar Make (int value)
		{
			// "(I)" overload; the int is passed as is and the Java side turns it into a CstChar.
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstChar;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstChar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			// Virtual Java toHuman call, whose string result is copied into .NET.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstChar']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Virtual Java typeName call, copied into .NET the same way.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstDouble", DoNotGenerateAcw=true)]
	public sealed partial class CstDouble : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral64 {
		/// <summary>
		/// Raw JNI class handle for Java CstDouble; unlike the classes above it sits under
		/// CstLiteral64.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/field[@name='VALUE_0']"
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble Value0 {
			get {
				// First of two static constants, VALUE_0, read from Java on each access.
				const string __id = "VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstDouble;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/field[@name='VALUE_1']"
		[Register ("VALUE_1")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble Value1 {
			get {
				// Second static constant, VALUE_1; same descriptor, different field name.
				const string __id = "VALUE_1.Lcom/google/dexmaker/dx/rop/cst/CstDouble;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstDouble's JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstDouble", typeof (CstDouble));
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
		/// Wraps an existing Java CstDouble reference; needed by GetObject when Java returns one.
		/// </summary>
		internal CstDouble (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// Returns the constant's Java Type object, wrapped for .NET.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()D" is a Java double, a 64-bit IEEE value like C# double, so it crosses without
		/// conversion.
		/// </summary>
		public unsafe double Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()D";
				double __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/method[@name='make' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("make", "(J)Lcom/google/dexmaker/dx/rop/cst/CstDouble;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble Make (long bits)
		{
			// The only factory takes a long named bits in a "(J)" slot; the long is passed as is
			// and never converted to a double here. An int argument such as Make(1) widens
			// implicitly to long and comes here too.
			const string __id = "make.(J)Lcom/google/dexmaker/dx/rop/cst/CstDouble;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs the long as a JNI long argument.
			__args [0] = new JniArgumentValue (bits);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstDouble> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			// Virtual Java toHuman call, copied into a .NET string.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstDouble']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Virtual Java typeName call, copied into a .NET string.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstEnumRef']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstEnumRef", DoNotGenerateAcw=true)]
	public sealed partial class CstEnumRef : global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef {
		/// <summary>
		/// Raw JNI class handle for Java CstEnumRef; this class extends CstMemberRef rather than a
		/// literal base.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstEnumRef's JNI class name; the constructor below also
		/// resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstEnumRef", typeof (CstEnumRef));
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
		/// Wraps an existing Java reference; the public constructor below instead creates a new
		/// Java object.
		/// </summary>
		internal CstEnumRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstEnumRef']/constructor[@name='CstEnumRef' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstNat']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", "")]
		public unsafe CstEnumRef (global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat nat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is called with IntPtr.Zero, so normally no handle exists yet;
			// if one does, the wrapper is already bound and no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Constructor keys have no name part, only the signature: one CstNat argument and the
			// void result that every JNI constructor has.
			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstNat;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null nat becomes a null Java reference; otherwise the cast to Java.Lang.Object
			// reaches the wrapper's Handle.
			__args [0] = new JniArgumentValue (nat == null ? IntPtr.Zero : ((global::Java.Lang.Object) nat).Handle);
			// Allocates the Java object for GetType(), which is CstEnumRef because the class is
			// sealed; the Java constructor has not run yet.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binds this wrapper to the new object and takes ownership of its local reference
			// before construction finishes, so the managed peer exists while the Java constructor
			// runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the same arguments; it must come after SetHandle,
			// since it works on the handle bound there.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef FieldRef {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstEnumRef']/method[@name='getFieldRef' and count(parameter)=0]"
			[Register ("getFieldRef", "()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;", "GetGetFieldRefHandler")]
			get {
				// "()L...CstFieldRef;" gives the field reference behind this enum constant as a
				// Java object, wrapped by GetObject.
				const string __id = "getFieldRef.()Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstEnumRef']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// Returns the Java Type object, dispatched virtually.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstEnumRef']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Virtual Java typeName call, copied into a .NET string.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFieldRef']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstFieldRef", DoNotGenerateAcw=true)]
	public sealed partial class CstFieldRef : global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef {
		/// <summary>
		/// Raw JNI class handle for Java CstFieldRef, also under CstMemberRef.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstFieldRef's JNI class name, used by the constructor,
		/// getType, forPrimitiveType and typeName.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstFieldRef", typeof (CstFieldRef));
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
		/// Wraps an existing Java reference, for instance one returned by CstEnumRef.FieldRef or
		/// ForPrimitiveType.
		/// </summary>
		internal CstFieldRef (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFieldRef']/constructor[@name='CstFieldRef' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.CstType'] and parameter[2][@type='com.google.dexmaker.dx.rop.cst.CstNat']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V", "")]
		public unsafe CstFieldRef (global::Com.Google.Dexmaker.DX.Rop.Cst.CstType definingClass, global::Com.Google.Dexmaker.DX.Rop.Cst.CstNat nat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object if a handle is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Two arguments in the order CstType then CstNat; the order of __args below must match
			// this signature.
			const string __id = "(Lcom/google/dexmaker/dx/rop/cst/CstType;Lcom/google/dexmaker/dx/rop/cst/CstNat;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// definingClass goes in slot 0; null becomes a null Java reference.
			__args [0] = new JniArgumentValue (definingClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) definingClass).Handle);
			// nat goes in slot 1 with the same null handling.
			__args [1] = new JniArgumentValue (nat == null ? IntPtr.Zero : ((global::Java.Lang.Object) nat).Handle);
			// Allocates the Java object without running its constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binds the wrapper and takes ownership of the local reference before the constructor
			// runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the two-argument Java constructor on the bound object.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFieldRef']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// Returns the Java Type object, dispatched virtually.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFieldRef']/method[@name='forPrimitiveType' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("forPrimitiveType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef ForPrimitiveType (global::Com.Google.Dexmaker.DX.Rop.Type.Type primitiveType)
		{
			// Static factory with one Type argument that returns a CstFieldRef; no instance is
			// involved.
			const string __id = "forPrimitiveType.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstFieldRef;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null primitiveType is passed as a null Java reference; what Java does with it is
			// outside this wrapper.
			__args [0] = new JniArgumentValue (primitiveType == null ? IntPtr.Zero : ((global::Java.Lang.Object) primitiveType).Handle);
			// Static call; the resulting local reference is wrapped on the next line.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFieldRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFieldRef']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Virtual Java typeName call, copied into a .NET string.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstFloat", DoNotGenerateAcw=true)]
	public sealed partial class CstFloat : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 {
		/// <summary>
		/// Raw JNI class handle for Java CstFloat, a 32-bit literal like CstBoolean, CstByte and
		/// CstChar.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/field[@name='VALUE_0']"
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat Value0 {
			get {
				// VALUE_0, the first of three static constants, read through JNI on each access.
				const string __id = "VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstFloat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/field[@name='VALUE_1']"
		[Register ("VALUE_1")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat Value1 {
			get {
				// VALUE_1; same descriptor, different field name.
				const string __id = "VALUE_1.Lcom/google/dexmaker/dx/rop/cst/CstFloat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/field[@name='VALUE_2']"
		[Register ("VALUE_2")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat Value2 {
			get {
				// VALUE_2; same descriptor, different field name.
				const string __id = "VALUE_2.Lcom/google/dexmaker/dx/rop/cst/CstFloat;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer-members table keyed by CstFloat's JNI class name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstFloat", typeof (CstFloat));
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
		/// Wraps an existing Java CstFloat reference under the given ownership rule.
		/// </summary>
		internal CstFloat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				// Returns the Java Type object for this constant.
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// "()F" is a Java float, a 32-bit IEEE value, read through the Single invoker because
		/// Single is the .NET name for C# float.
		/// </summary>
		public unsafe float Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()F", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()F";
				float __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/method[@name='make' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstFloat;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat Make (int bits)
		{
			// The only factory takes an int named bits in an "(I)" slot; with no float overload,
			// Make(1.5f) does not compile, because float has no implicit conversion to int.
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstFloat;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed unchanged as a JNI int argument.
			__args [0] = new JniArgumentValue (bits);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstFloat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			// Virtual Java toHuman call, copied into a .NET string that releases the local
			// reference.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstFloat']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			// Virtual Java typeName call, copied into a .NET string in the same way.
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
