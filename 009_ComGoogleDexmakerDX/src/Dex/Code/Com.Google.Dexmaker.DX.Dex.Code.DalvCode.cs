using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/DalvCode", DoNotGenerateAcw=true)]
	public sealed class DalvCode : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type. All member invocations and peer lookups
		/// for DalvCode go through this instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/DalvCode", typeof (DalvCode));

		internal static IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap an existing Java object. The transfer mode
		/// decides whether the wrapper takes over the given reference.
		/// </summary>
		internal DalvCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		///   <para>Constructs an instance.</para>
		/// </summary>
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/constructor[@name='DalvCode' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.OutputFinisher'] and parameter[3][@type='com.google.dexmaker.dx.dex.code.CatchBuilder']]"
		[Register (".ctor", "(ILcom/google/dexmaker/dx/dex/code/OutputFinisher;Lcom/google/dexmaker/dx/dex/code/CatchBuilder;)V", "")]
		public unsafe DalvCode (int positionInfo, global::Com.Google.Dexmaker.DX.Dex.Code.OutputFinisher unprocessedInsns, global::Com.Google.Dexmaker.DX.Dex.Code.ICatchBuilder unprocessedCatches) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means this instance already wraps a Java object, so creating a
			// second one would orphan it. Return without touching the handle.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (positionInfo);
			// A null argument is sent as a null Java reference. A non-null one must derive from
			// Java.Lang.Object, or the cast throws InvalidCastException before any Java call is
			// made.
			__args [1] = new JniArgumentValue ((unprocessedInsns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unprocessedInsns).Handle);
			// An ICatchBuilder implementation must also be a Java.Lang.Object subclass for this
			// cast to succeed. Null is sent as a null Java reference.
			__args [2] = new JniArgumentValue ((unprocessedCatches == null) ? IntPtr.Zero : ((global::Java.Lang.Object) unprocessedCatches).Handle);
			// The order of these three calls matters. StartCreateInstance allocates the Java
			// object, SetHandle binds it to this wrapper and takes ownership of the local
			// reference, and FinishCreateInstance then runs the Java constructor against the
			// already-bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ILcom/google/dexmaker/dx/dex/code/OutputFinisher;Lcom/google/dexmaker/dx/dex/code/CatchBuilder;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILcom/google/dexmaker/dx/dex/code/OutputFinisher;Lcom/google/dexmaker/dx/dex/code/CatchBuilder;)V", this, __args);
		}

		/// <summary>
		///   <para>Gets the set of classes that this code might throw.</para>
		/// </summary>
		/// <returns>
		///   <para>non-null; set of classes</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getCatchTypes' and count(parameter)=0]"
		public unsafe global::Java.Util.HashSet CatchTypes {
			[Register ("getCatchTypes", "()Ljava/util/HashSet;", "GetGetCatchTypesHandler")]
			get {
				const string __id = "getCatchTypes.()Ljava/util/HashSet;";
				// Each call goes to Java and returns a new wrapper. Cache the result if it is
				// needed repeatedly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// deletes it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Gets the catch table.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getCatches' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CatchTable Catches {
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/dex/code/CatchTable;", "GetGetCatchesHandler")]
			get {
				const string __id = "getCatches.()Lcom/google/dexmaker/dx/dex/code/CatchTable;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is owned by the wrapper. Each access makes a new
				// Java call.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CatchTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Returns whether or not this instance has non-empty catch clauses.</para>
		/// </summary>
		/// <returns>
		///   <para><code>true</code> if this instance has any catch clauses</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='hasAnyCatches' and count(parameter)=0]"
		public unsafe bool HasAnyCatches {
			[Register ("hasAnyCatches", "()Z", "GetHasAnyCatchesHandler")]
			get {
				const string __id = "hasAnyCatches.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		///   <para>Returns whether or not this instance has any debug local information.</para>
		/// </summary>
		/// <returns>
		///   <para><code>true</code> if this instance has any debug local information</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='hasLocals' and count(parameter)=0]"
		public unsafe bool HasLocals {
			[Register ("hasLocals", "()Z", "GetHasLocalsHandler")]
			get {
				const string __id = "hasLocals.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		///   <para>Returns whether or not this instance has non-empty positions</para>
		/// </summary>
		/// <returns>
		///   <para><code>true</code> if this instance has any positions or <code>false</code> otherwise</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='hasPositions' and count(parameter)=0]"
		public unsafe bool HasPositions {
			[Register ("hasPositions", "()Z", "GetHasPositionsHandler")]
			get {
				const string __id = "hasPositions.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		///   <para>Gets the constants referred to by instructions. This is used to construct the constant pool. This will include the values of annotations and arguments.</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getInsnConstants' and count(parameter)=0]"
		public unsafe global::Java.Util.HashSet InsnConstants {
			[Register ("getInsnConstants", "()Ljava/util/HashSet;", "GetGetInsnConstantsHandler")]
			get {
				const string __id = "getInsnConstants.()Ljava/util/HashSet;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This is the set used to build the constant pool. Like CatchTypes, it is fetched
				// from Java on every access.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>the code as an instruction list</para>
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getInsns' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList Insns {
			[Register ("getInsns", "()Lcom/google/dexmaker/dx/dex/code/DalvInsnList;", "GetGetInsnsHandler")]
			get {
				const string __id = "getInsns.()Lcom/google/dexmaker/dx/dex/code/DalvInsnList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Gets any debug info outputter.</para>
		/// </summary>
		/// <returns>
		///   <para>null-ok; the debug info outputter, if any</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getLocals' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList Locals {
			[Register ("getLocals", "()Lcom/google/dexmaker/dx/dex/code/LocalList;", "GetGetLocalsHandler")]
			get {
				const string __id = "getLocals.()Lcom/google/dexmaker/dx/dex/code/LocalList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// According to the summary this may be null when no local-variable information
				// exists. Check it, or check HasLocals first.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Gets any position outputter.</para>
		/// </summary>
		/// <returns>
		///   <para>null-ok; the position outputter, if any</para>
		/// </returns>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='getPositions' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.PositionList Positions {
			[Register ("getPositions", "()Lcom/google/dexmaker/dx/dex/code/PositionList;", "GetGetPositionsHandler")]
			get {
				const string __id = "getPositions.()Lcom/google/dexmaker/dx/dex/code/PositionList;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// According to the summary this may be null when no position information exists.
				// Check it, or check HasPositions first.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.PositionList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		///   <para>Calls back for each constant found in glue code that references a pool index. This notifies observers of the constant pool indices that were assigned for each constant.</para>
		/// </summary>
		/// <param name="callback">non-null; the callback</param>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/method[@name='assignIndices' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvCode.AssignIndicesCallback']]"
		[Register ("assignIndices", "(Lcom/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback;)V", "")]
		public unsafe void AssignIndices (global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode.IAssignIndicesCallback callback) {
			const string __id = "assignIndices.(Lcom/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Null is forwarded as a null Java reference, although the summary requires a non-null
			// callback. Managed implementations must derive from Java.Lang.Object for the cast to
			// work.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/interface[@name='DalvCode.AssignIndicesCallback']"
		[Register ("com/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback", "", "Com.Google.Dexmaker.DX.Dex.Code.DalvCode/IAssignIndicesCallbackInvoker")]
		public interface IAssignIndicesCallback : IJavaObject {

			/// <summary>
			///   <para>Gets the constant pool index for a particular constant.</para>
			/// </summary>
			/// <returns>
			///   <para>&gt;= 0; the constant pool index</para>
			/// </returns>
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/interface[@name='DalvCode.AssignIndicesCallback']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
			[Register ("getIndex", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I", "GetGetIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler:Com.Google.Dexmaker.DX.Dex.Code.DalvCode/IAssignIndicesCallbackInvoker, AlleriaSdk.Droid")]
			int GetIndex (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0);

		}

		[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback", DoNotGenerateAcw=true)]
		internal class IAssignIndicesCallbackInvoker : global::Java.Lang.Object, IAssignIndicesCallback {
			/// <summary>
			/// This instance field hides the outer static class_ref inside the invoker.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public static new IAssignIndicesCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// This hides Java.Lang.Object.GetObject so callers receive the interface type
				// directly.
				return global::Java.Lang.Object.GetObject<IAssignIndicesCallback> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// This runs before the base constructor, so a handle of the wrong Java type throws
				// here and the wrapper never takes ownership of it. java_class_ref resolves
				// through this nested type's own _members, so the check is against
				// AssignIndicesCallback.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.dex.code.DalvCode.AssignIndicesCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The global class reference is released here and the field is cleared, so a
				// second Dispose call does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IAssignIndicesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// class_ref holds the object's concrete runtime class, not the interface. It is
				// promoted to a global reference so it outlives the current JNI frame. The local
				// reference is deleted at once so it does not accumulate in the local reference
				// table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_;
#pragma warning disable 0169
			static Delegate GetGetIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_Handler ()
			{
				// The delegate is created on first request and kept in a static field. Java holds
				// a native pointer to it, so it must stay reachable for as long as that pointer
				// can be called.
				if (cb_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_ == null)
					cb_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_);
				return cb_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_;
			}

			static int n_GetIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the Java caller keeps ownership of both references
				// for the duration of the call. The wrappers must not delete them.
				global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode.IAssignIndicesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvCode.IAssignIndicesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.Constant> (native_p0, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.GetIndex (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvCode']/interface[@name='DalvCode.AssignIndicesCallback']/method[@name='getIndex' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.cst.Constant']]"
			public unsafe int GetIndex (global::Com.Google.Dexmaker.DX.Rop.Cst.Constant p0)
			{
				// The method ID is looked up lazily, once per invoker, against the instance's
				// concrete class rather than the interface.
				if (id_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_ == IntPtr.Zero)
					id_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_ = JNIEnv.GetMethodID (class_ref, "getIndex", "(Lcom/google/dexmaker/dx/rop/cst/Constant;)I");
				JValue* __args = stackalloc JValue [1];
				// A null constant is sent as a null Java reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java method's int result is returned unchanged. The interface summary
				// expects a pool index >= 0.
				int __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getIndex_Lcom_google_dexmaker_dx_rop_cst_Constant_, __args);
				return __ret;
			}

			/// <summary>
			/// This field hides the outer DalvCode._members within this nested type. Every lookup
			/// made from the invoker therefore targets the callback interface.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/code/DalvCode$AssignIndicesCallback", typeof (IAssignIndicesCallbackInvoker));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This returns the concrete runtime class captured in the constructor, not the
			/// interface class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
