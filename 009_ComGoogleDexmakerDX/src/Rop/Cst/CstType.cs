/*
 * Exposes the Java type-constant class. Static properties fetch the predefined constants for
 * primitive, void, object and primitive-array types, and instances can be built from a rop Type or
 * obtained for one through static methods. All access goes through one shared _members table, so
 * every property read and method call crosses JNI. Arguments are passed as handles, and results
 * are wrapped as managed Type, CstString or CstType objects. The class declares members named
 * Object, Byte, Double, ByteArray and so on, so inside it those names resolve to these properties.
 * Code added here must therefore name the system, Java or dexmaker types with global:: qualified
 * names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstType", DoNotGenerateAcw=true)]
	public sealed class CstType : global::Com.Google.Dexmaker.DX.Rop.Cst.TypedConstant {
		/// <summary>
		/// Like every constant property below, this reads the Java static field on each access with
		/// no managed caching. GetObject takes over the returned local reference.
		/// </summary>
		[Register ("BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Boolean {
			get {
				// The id joins the Java field name and its JNI type with a dot. Here that is
				// BOOLEAN, whose type is CstType itself.
				const string __id = "BOOLEAN.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOOLEAN_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType BooleanArray {
			get {
				const string __id = "BOOLEAN_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Byte {
			get {
				const string __id = "BYTE.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inside this class, ByteArray means this property and not the dexmaker utility ByteArray
		/// type. That type needs its fully qualified name here.
		/// </summary>
		[Register ("BYTE_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType ByteArray {
			get {
				const string __id = "BYTE_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHARACTER")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Character {
			get {
				const string __id = "CHARACTER.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHAR_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType CharArray {
			get {
				const string __id = "CHAR_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inside the class, Double, Float, Long and Short also refer to these properties rather
		/// than to the System types of the same names.
		/// </summary>
		[Register ("DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Double {
			get {
				const string __id = "DOUBLE.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOUBLE_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType DoubleArray {
			get {
				const string __id = "DOUBLE_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Float {
			get {
				const string __id = "FLOAT.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLOAT_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType FloatArray {
			get {
				const string __id = "FLOAT_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INTEGER")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Integer {
			get {
				const string __id = "INTEGER.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INT_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType IntArray {
			get {
				const string __id = "INT_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Long {
			get {
				const string __id = "LONG.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LONG_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType LongArray {
			get {
				const string __id = "LONG_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// An unqualified Object inside this class refers to this property, not to System.Object or
		/// Java.Lang.Object. This is why the getters call global::Java.Lang.Object.GetObject.
		/// </summary>
		[Register ("OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Object {
			get {
				const string __id = "OBJECT.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Short {
			get {
				const string __id = "SHORT.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHORT_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType ShortArray {
			get {
				const string __id = "SHORT_ARRAY.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Void follows the same pattern: a fresh static-field read on each access, wrapped through
		/// GetObject.
		/// </summary>
		[Register ("VOID")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Void {
			get {
				const string __id = "VOID.Lcom/google/dexmaker/dx/rop/cst/CstType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the raw Java class handle held by _members, for binding code that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this binding's Java class and managed type to the Java.Lang.Object base class
		/// for use in call dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java type constant that already exists. transfer controls
		/// whether this wrapper owns the reference.
		/// </summary>
		internal CstType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A null type is passed to the Java constructor as Java null. Any check on it happens in
		/// Java.
		/// </summary>
		[Register (".ctor", "(Lcom/google/dexmaker/dx/rop/type/Type;)V", "")]
		public unsafe CstType (global::Com.Google.Dexmaker.DX.Rop.Type.Type type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the runtime has already attached a Java object to this wrapper, no second
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/rop/type/Type;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			// The order matters. The Java object is allocated for this wrapper's runtime type, its
			// handle is adopted, and then the Java constructor is finished against that handle.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// ClassType and Type call two different Java getters. Each read is a separate JNI call
		/// that returns a new managed wrapper of the rop Type.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type ClassType {
			[Register ("getClassType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetClassTypeHandler")]
			get {
				const string __id = "getClassType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the descriptor as a CstString wrapper, the string-constant class bound alongside
		/// this one.
		/// </summary>
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Descriptor {
			[Register ("getDescriptor", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetDescriptorHandler")]
			get {
				const string __id = "getDescriptor.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Overrides the base property. The value comes from Java's isCategory2 on each read.
		/// </summary>
		public override unsafe bool IsCategory2 {
			[Register ("isCategory2", "()Z", "GetIsCategory2Handler")]
			get {
				const string __id = "isCategory2.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "")]
		protected override unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/rop/cst/Constant;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null other is passed as Java null. The Java comparison's int result is returned
			// unchanged.
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The primitive Type goes to Java by handle. Java decides which CstType comes back and how
		/// a non-primitive argument is handled.
		/// </summary>
		[Register ("forBoxedPrimitiveType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType ForBoxedPrimitiveType (global::Com.Google.Dexmaker.DX.Rop.Type.Type primitiveType)
		{
			const string __id = "forBoxedPrimitiveType.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((primitiveType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) primitiveType).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The public constructor always starts a new Java instance. This static call instead lets
		/// the Java method choose which CstType instance to return for the given type.
		/// </summary>
		[Register ("intern", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Intern (global::Com.Google.Dexmaker.DX.Rop.Type.Type type)
		{
			const string __id = "intern.(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/cst/CstType;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Returns the readable form as a .NET string and frees the Java local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// typeName is answered by Java on each call. The string is converted and its local
			// reference released.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer-member table keyed by the Java class name. Every static constant, constructor and
		/// method in this class is resolved through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstType", typeof (CstType));
	}
}
