/*
 * Wraps the abstract Java CstBaseMethodRef and exposes boolean, prototype, type, comparison and
 * parameter-word-count queries on it. Its members call Java with nonvirtual dispatch, so
 * CstBaseMethodRef's own Java implementation runs even when the handle points to an object of a
 * Java subclass. Arguments go through stack-allocated JNI argument arrays, and object results are
 * wrapped as managed peers. Because the managed class is abstract, CstBaseMethodRefInvoker gives a
 * concrete type that can wrap a Java handle of this class, and it forwards typeName with ordinary
 * virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {
	/// <summary>
	/// <para>A reference to a method, constructor, or interface method.</para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/rop/cst/CstBaseMethodRef
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstBaseMethodRef", DoNotGenerateAcw = true)]
	public abstract class CstBaseMethodRef : global::Com.Google.Dexmaker.DX.Rop.Cst.CstMemberRef {
		/// <summary>
		/// JNI class handle from _members; new hides the CstMemberRef base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes base-class calls through JniPeerMembers use CstBaseMethodRef's
		/// table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base peer code this binding's Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected because the class is abstract, so only subclasses such as
		/// CstBaseMethodRefInvoker can wrap an existing Java reference through it.
		/// </summary>
		protected CstBaseMethodRef (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='isClassInit' and count(parameter)=0]"
		public unsafe bool IsClassInit {
			[Register ("isClassInit", "()Z", "GetIsClassInitHandler")]
			get {
				const string __id = "isClassInit.()Z";
				// InvokeNonvirtual calls isClassInit as declared on CstBaseMethodRef, bypassing
				// any override in a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='isInstanceInit' and count(parameter)=0]"
		public unsafe bool IsInstanceInit {
			[Register ("isInstanceInit", "()Z", "GetIsInstanceInitHandler")]
			get {
				const string __id = "isInstanceInit.()Z";
				// Same nonvirtual call pattern; the Java boolean is returned unchanged, with no
				// caching.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='getPrototype' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Prototype Prototype {
			[Register ("getPrototype", "()Lcom/google/dexmaker/dx/rop/type/Prototype;", "GetGetPrototypeHandler")]
			get {
				const string __id = "getPrototype.()Lcom/google/dexmaker/dx/rop/type/Prototype;";
				// Nonvirtual call to the no-argument getPrototype; GetObject wraps the result and
				// takes over its local reference, and a Java null yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Prototype> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='getType' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				// Wraps the Java Type result the same way as Prototype.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected sealed override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			// sealed stops managed subclasses from replacing this override, and the Java call is
			// nonvirtual, so CstBaseMethodRef's own Java compareTo0 does the comparison.
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null other becomes a Java null before the call.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='getParameterWordCount' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getParameterWordCount", "(Z)I", "")]
		public unsafe int GetParameterWordCount (bool isStatic)
		{
			const string __id = "getParameterWordCount.(Z)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// isStatic is packed as a JNI boolean; how it changes the count is decided by the Java
			// method.
			__args [0] = new JniArgumentValue (isStatic);

			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='getPrototype' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getPrototype", "(Z)Lcom/google/dexmaker/dx/rop/type/Prototype;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Prototype GetPrototype (bool isStatic)
		{
			// The id differs from the Prototype property's only by the (Z) parameter, which is how
			// the two Java getPrototype overloads are told apart.
			const string __id = "getPrototype.(Z)Lcom/google/dexmaker/dx/rop/type/Prototype;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isStatic);

			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			// Wraps the returned reference as a Prototype peer, taking ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Prototype> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Peer member table for CstBaseMethodRef; every nonvirtual call above resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstBaseMethodRef", typeof (CstBaseMethodRef));
	}

	/// <summary>
	/// Registered under the same Java class name as CstBaseMethodRef, which gives a concrete
	/// managed type for wrapping its handles.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstBaseMethodRef", DoNotGenerateAcw = true)]
	internal class CstBaseMethodRefInvoker : CstBaseMethodRef {

		/// <summary>
		/// Only wraps an existing handle; the invoker has no constructor that creates a Java
		/// object.
		/// </summary>
		public CstBaseMethodRefInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own table so calls made on an invoker resolve through it rather
		/// than the base table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType reports the invoker's managed type; ThresholdClass is inherited from
		/// CstBaseMethodRef.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/class[@name='CstBaseMethodRef']/method[@name='typeName' and count(parameter)=0]"
		[Register ("typeName", "()Ljava/lang/String;", "GetTypeNameHandler")]
		public override unsafe string TypeName ()
		{
			// Uses virtual dispatch, unlike the base class's nonvirtual calls, so the typeName of
			// the Java object's own class runs; the string is converted and its local reference
			// released.
			const string __id = "typeName.()Ljava/lang/String;";
			return JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// A plain JniPeerMembers rather than XAPeerMembers, keyed by the same JNI class name but
		/// tied to the invoker's managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/cst/CstBaseMethodRef", typeof (CstBaseMethodRefInvoker));
	}
}
