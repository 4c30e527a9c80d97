/*
 * Exposes static fields of the Java Exceptions class as read-only properties: the LIST_ fields
 * hold StdTypeList values and the TYPE_ fields single Type values. Every property passes a
 * "FIELD_NAME.descriptor" key to one of two private helpers, which read the static field through
 * _members and wrap the returned reference. Nothing is cached on the managed side, so each
 * property read makes a fresh JNI field read and a new wrapper lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	[Register ("com/google/dexmaker/dx/rop/code/Exceptions", DoNotGenerateAcw = true)]
	public sealed class Exceptions : Java.Lang.Object
	{
		/// <summary>
		/// Static lookup table for the Java class, shared by both helpers and every property.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/Exceptions", typeof (Exceptions));

		/// <summary>
		/// Reads a static field declared as StdTypeList; field must hold the field name and its
		/// descriptor separated by a dot.
		/// </summary>
		static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList GetTypeList (string field)
		{
			var value = _members.StaticFields.GetObjectValue (field);
			// TransferLocalRef lets the wrapper take over the local reference produced by the
			// field read.
			return Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Type.StdTypeList> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Takes a string, so it overloads rather than replaces the inherited parameterless
		/// GetType; calls with a field key inside this class reach this helper.
		/// </summary>
		static Com.Google.Dexmaker.DX.Rop.Type.Type GetType (string field)
		{
			var value = _members.StaticFields.GetObjectValue (field);
			return Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Rop.Type.Type> (value.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("LIST_Error")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTError {
			// For example, reading LISTError passes "LIST_Error" with the StdTypeList descriptor
			// to GetTypeList, which reads that Java static field and returns it as a StdTypeList.
			get { return GetTypeList ("LIST_Error.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_ArithmeticException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorArithmeticException {
			get { return GetTypeList ("LIST_Error_ArithmeticException.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_ClassCastException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorClassCastException {
			get { return GetTypeList ("LIST_Error_ClassCastException.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_NegativeArraySizeException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorNegativeArraySizeException {
			get { return GetTypeList ("LIST_Error_NegativeArraySizeException.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_NullPointerException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorNullPointerException {
			get { return GetTypeList ("LIST_Error_NullPointerException.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_Null_ArrayIndexOutOfBounds")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorNullArrayIndexOutOfBounds {
			get { return GetTypeList ("LIST_Error_Null_ArrayIndexOutOfBounds.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_Null_ArrayIndex_ArrayStore")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorNullArrayIndexArrayStore {
			get { return GetTypeList ("LIST_Error_Null_ArrayIndex_ArrayStore.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		[Register ("LIST_Error_Null_IllegalMonitorStateException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.StdTypeList LISTErrorNullIllegalMonitorStateException {
			get { return GetTypeList ("LIST_Error_Null_IllegalMonitorStateException.Lcom/google/dexmaker/dx/rop/type/StdTypeList;"); }
		}

		/// <summary>
		/// The TYPE_ properties go through GetType because their descriptor names Type; the helper
		/// chosen must agree with the descriptor in the key.
		/// </summary>
		[Register ("TYPE_ArithmeticException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEArithmeticException {
			get { return GetType ("TYPE_ArithmeticException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_ArrayIndexOutOfBoundsException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEArrayIndexOutOfBoundsException {
			get { return GetType ("TYPE_ArrayIndexOutOfBoundsException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_ArrayStoreException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEArrayStoreException {
			get { return GetType ("TYPE_ArrayStoreException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_ClassCastException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEClassCastException {
			get { return GetType ("TYPE_ClassCastException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_Error")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEError {
			get { return GetType ("TYPE_Error.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_IllegalMonitorStateException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPEIllegalMonitorStateException {
			get { return GetType ("TYPE_IllegalMonitorStateException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_NegativeArraySizeException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPENegativeArraySizeException {
			get { return GetType ("TYPE_NegativeArraySizeException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		[Register ("TYPE_NullPointerException")]
		public static Com.Google.Dexmaker.DX.Rop.Type.Type TYPENullPointerException {
			get { return GetType ("TYPE_NullPointerException.Lcom/google/dexmaker/dx/rop/type/Type;"); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, also returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and wrapping an existing reference; the class has no public constructor, so
		/// instances come only from Java.
		/// </summary>
		internal Exceptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
