/*
 * Wraps a Java object that is fed code addresses with register specs through its start, end and
 * snapshot calls and then produces a LocalList from Finish. The code here keeps no per-instance
 * state: every method only marshals its int address and object arguments to Java, so earlier calls
 * can only affect what Finish returns through the Java object behind Handle. Each method also has
 * a static n_ callback with a cached delegate, so when Java invokes the method on a managed
 * subclass the override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	partial class LocalList {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalList$MakeState", DoNotGenerateAcw=true)]
		public partial class MakeState : global::Java.Lang.Object {
			/// <summary>
			/// Shared by all instances and callbacks; new hides the base table so ids resolve
			/// against the MakeState class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalList$MakeState", typeof (MakeState));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Wraps an existing Java MakeState, for example when a managed subclass is activated
			/// around a Java-created instance.
			/// </summary>
			protected MakeState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/constructor[@name='LocalList.MakeState' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public unsafe MakeState (int initialSize)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(I)V";

				// An already-bound peer skips creation, so only one Java object is made per
				// managed instance.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// initialSize goes through unchanged; what it sizes and how a negative value is
				// treated are settled by the Java constructor.
				__args [0] = new JniArgumentValue (initialSize);
				// As in Entry, an exact MakeState is fully built here, while for a subclass the
				// object is only allocated and FinishCreateInstance runs the constructor on the
				// handle set in between.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			static Delegate? cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning disable 0169
			static Delegate GetEndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
			{
				// Action because endLocal returns void; the cast fixes the delegate to the
				// callback's exact shape of JNI environment, this, int address and spec reference.
				if (cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ is null)
					cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_EndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_);
				return cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_;
			}

			static void n_EndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, int address, IntPtr native_endedLocal)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.MakeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java keeps ownership of the spec it passed, hence DoNotTransfer; a null spec
				// arrives as null.
				var endedLocal = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_endedLocal, JniHandleOwnership.DoNotTransfer);
				// Calls the managed two-argument EndLocal, which a subclass may override.
				__this.EndLocal (address, endedLocal);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/method[@name='endLocal' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
			[Register ("endLocal", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "GetEndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
			public virtual unsafe void EndLocal (int address, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? endedLocal)
			{
				const string __id = "endLocal.(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
				try {
					// Two stack slots, filled in the order of the JNI signature: the int address
					// first, then the spec.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (address);
					// A null endedLocal is sent as a null Java reference; the managed side does
					// not check it.
					__args [1] = new JniArgumentValue (endedLocal == null ? IntPtr.Zero : ((global::Java.Lang.Object) endedLocal).Handle);
					// A void call returns no reference, so there is nothing to release afterwards.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// The three-argument endLocal gets its own cache field and handler because its JNI
			/// signature differs; Java treats the two endLocal overloads as separate methods, each
			/// bound on its own.
			/// </summary>
			static Delegate? cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_;
#pragma warning disable 0169
			static Delegate GetEndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_Handler ()
			{
				if (cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ is null)
					cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_EndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_);
				return cb_endLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_;
			}

			static void n_EndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ (IntPtr jnienv, IntPtr native__this, int address, IntPtr native_endedLocal, IntPtr native_disposition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.MakeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var endedLocal = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_endedLocal, JniHandleOwnership.DoNotTransfer);
				// The disposition is wrapped without taking ownership; null stays null and is
				// passed on.
				var disposition = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (native_disposition, JniHandleOwnership.DoNotTransfer);
				__this.EndLocal (address, endedLocal, disposition);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/method[@name='endLocal' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.dex.code.LocalList.Disposition']]"
			[Register ("endLocal", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;)V", "GetEndLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_Handler")]
			public virtual unsafe void EndLocal (int address, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? endedLocal, global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? disposition)
			{
				// The id must name the Disposition parameter type in JNI form, or the
				// three-argument Java method cannot be found.
				const string __id = "endLocal.(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (address);
					__args [1] = new JniArgumentValue (endedLocal == null ? IntPtr.Zero : ((global::Java.Lang.Object) endedLocal).Handle);
					// The disposition goes in the third slot, after the spec, matching the
					// signature order; a null is sent as a null reference.
					__args [2] = new JniArgumentValue (disposition == null ? IntPtr.Zero : ((global::Java.Lang.Object) disposition).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate? cb_finish;
#pragma warning disable 0169
			static Delegate GetFinishHandler ()
			{
				// Func with an IntPtr result because Java expects a LocalList reference back from
				// finish.
				if (cb_finish is null)
					cb_finish = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Finish);
				return cb_finish;
			}

			static IntPtr n_Finish (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.MakeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The LocalList returned by the managed Finish becomes a new local reference for
				// Java; a null result becomes a zero handle.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Finish ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/method[@name='finish' and count(parameter)=0]"
			[Register ("finish", "()Lcom/google/dexmaker/dx/dex/code/LocalList;", "GetFinishHandler")]
			public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList? Finish ()
			{
				const string __id = "finish.()Lcom/google/dexmaker/dx/dex/code/LocalList;";
				try {
					// finish takes no arguments, so null replaces the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// No ! follows GetObject here, so a null from Java reaches the caller as null,
					// matching the nullable return type.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate? cb_snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
#pragma warning disable 0169
			static Delegate GetSnapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler ()
			{
				// Action with an int and an IntPtr after the JNI environment and this, matching
				// snapshot's int and RegisterSpecSet parameters.
				if (cb_snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ is null)
					cb_snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_);
				return cb_snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_;
			}

			static void n_Snapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_ (IntPtr jnienv, IntPtr native__this, int address, IntPtr native_specs)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.MakeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// specs is wrapped without taking ownership; a null set is passed on as null.
				var specs = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet> (native_specs, JniHandleOwnership.DoNotTransfer);
				__this.Snapshot (address, specs);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/method[@name='snapshot' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecSet']]"
			[Register ("snapshot", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V", "GetSnapshot_ILcom_google_dexmaker_dx_rop_code_RegisterSpecSet_Handler")]
			public virtual unsafe void Snapshot (int address, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecSet? specs)
			{
				const string __id = "snapshot.(ILcom/google/dexmaker/dx/rop/code/RegisterSpecSet;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (address);
					// A null specs set is sent to Java as a null reference.
					__args [1] = new JniArgumentValue (specs == null ? IntPtr.Zero : ((global::Java.Lang.Object) specs).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate? cb_startLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning disable 0169
			static Delegate GetStartLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
			{
				if (cb_startLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ is null)
					cb_startLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_StartLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_);
				return cb_startLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_;
			}

			static void n_StartLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, int address, IntPtr native_startedLocal)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.MakeState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var startedLocal = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_startedLocal, JniHandleOwnership.DoNotTransfer);
				// Calls the managed StartLocal so a subclass override receives the address and
				// spec Java passed.
				__this.StartLocal (address, startedLocal);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.MakeState']/method[@name='startLocal' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
			[Register ("startLocal", "(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "GetStartLocal_ILcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
			public virtual unsafe void StartLocal (int address, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? startedLocal)
			{
				const string __id = "startLocal.(ILcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The address is passed by value as a JNI int; no range check happens on the
					// managed side.
					__args [0] = new JniArgumentValue (address);
					// As with endLocal, a null startedLocal is passed to Java as a null reference.
					__args [1] = new JniArgumentValue (startedLocal == null ? IntPtr.Zero : ((global::Java.Lang.Object) startedLocal).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
