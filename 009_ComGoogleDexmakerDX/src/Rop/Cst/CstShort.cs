/*
 * Makes a Java short-constant object readable from .NET. Every member forwards to a Java field or
 * method through the shared _members table. Each call is named by a "name.signature" string, and
 * the code turns the JNI result into a managed wrapper or a primitive. The managed object keeps no
 * state beyond its Java handle, so each property read is a new call across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Cst {

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/CstShort", DoNotGenerateAcw=true)]
	public sealed class CstShort : global::Com.Google.Dexmaker.DX.Rop.Cst.CstLiteral32 {
		/// <summary>
		/// Reads the Java static field on every access and caches nothing. GetObject with
		/// TransferLocalRef takes over the returned local reference, so it is released once
		/// wrapped.
		/// </summary>
		[Register ("VALUE_0")]
		public static global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort Value0 {
			get {
				// The id is the field name, a dot, then the field's JNI type. Here that is VALUE_0
				// of type CstShort.
				const string __id = "VALUE_0.Lcom/google/dexmaker/dx/rop/cst/CstShort;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Gives the raw handle of the Java class held by _members, for binding code that needs the
		/// class reference itself.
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
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base class, which the binding runtime consults when it dispatches
		/// calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		internal CstShort (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe global::Com.Google.Dexmaker.DX.Rop.Type.Type Type {
			[Register ("getType", "()Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/google/dexmaker/dx/rop/type/Type;";
				// Makes a virtual Java call on this instance with no arguments. The result is a
				// local reference, which GetObject wraps and then releases.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe short Value {
			[Register ("getValue", "()S", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()S";
				// The Java short comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractInt16Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The two Make overloads differ only in their Java signature, (I) against (S). C# picks
		/// one by argument type: Make(5) binds to this int overload, and Make((short)5) binds to
		/// the short one. What happens to an int outside the short range is decided by the Java
		/// method.
		/// </summary>
		[Register ("make", "(I)Lcom/google/dexmaker/dx/rop/cst/CstShort;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort Make (int value)
		{
			const string __id = "make.(I)Lcom/google/dexmaker/dx/rop/cst/CstShort;";
			// The one argument sits in a stack-allocated JNI argument block that is valid only
			// during this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("make", "(S)Lcom/google/dexmaker/dx/rop/cst/CstShort;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort Make (short value)
		{
			const string __id = "make.(S)Lcom/google/dexmaker/dx/rop/cst/CstShort;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstShort> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("toHuman", "()Ljava/lang/String;", "")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("typeName", "()Ljava/lang/String;", "")]
		public override unsafe string TypeName ()
		{
			const string __id = "typeName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Peer-member table keyed by the Java class name. Every field, method and constructor call
		/// in this class goes through it.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/dexmaker/dx/rop/cst/CstShort", typeof (CstShort));
	}
}
