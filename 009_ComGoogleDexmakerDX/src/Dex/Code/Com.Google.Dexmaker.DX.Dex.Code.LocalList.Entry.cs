/*
 * Wraps a Java object that pairs an int address, a Disposition and a register spec, and lets
 * managed code read, compare and match it and ask Java for an entry with another Disposition.
 * Managed-to-Java calls go through the virtual members, each packing arguments into a stack array
 * and invoking a name-plus-signature id through the shared _members table. Java-to-managed calls
 * run through the static n_ callbacks: when Java calls one of these methods on an object whose
 * managed type overrides it, the handler named in the Register attribute supplies a delegate that
 * finds the managed peer and calls the override. Each delegate is cached in a static field once
 * built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	partial class LocalList {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalList$Entry", DoNotGenerateAcw=true)]
		public partial class Entry : global::Java.Lang.Object, global::Java.Lang.IComparable {
			/// <summary>
			/// Shared by all instances and by the n_ callbacks; new hides the base java.lang.Object
			/// table, so ids here resolve against the Entry class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalList$Entry", typeof (Entry));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// InvokeVirtual calls compare the instance's managed type with ThresholdType: for a
			/// plain Entry they dispatch virtually in Java, while for a managed subclass they call
			/// the Entry implementation non-virtually, so an override that calls base does not loop
			/// back into itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Entry that already exists; protected so a managed subclass can be bound
			/// around a Java-created instance.
			/// </summary>
			protected Entry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/constructor[@name='LocalList.Entry' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.LocalList.Disposition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
			[Register (".ctor", "(ILcom/google/dexmaker/dx/dex/code/LocalList$Disposition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V", "")]
			public unsafe Entry (int address, global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? disposition, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? spec)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(ILcom/google/dexmaker/dx/dex/code/LocalList$Disposition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)V";

				// A non-zero Handle means this peer is already bound to a Java object, for example
				// when Java created it and then activated the managed peer, so making a second
				// Java object would leave one without a peer.
				if (Handle != IntPtr.Zero)
					return;

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (address);
				// A null disposition or spec is sent to Java as a null reference; nothing on the
				// managed side rejects it.
				__args [1] = new JniArgumentValue (disposition == null ? IntPtr.Zero : ((global::Java.Lang.Object) disposition).Handle);
				__args [2] = new JniArgumentValue (spec == null ? IntPtr.Zero : ((global::Java.Lang.Object) spec).Handle);
				// GetType() here is System.Object's method, not the Type property below. For an
				// exact Entry, StartCreateInstance builds the full Java object; for a managed
				// subclass it only allocates an object of the subclass's Java type and leaves the
				// constructor call to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// SetHandle must run between the two steps, since FinishCreateInstance runs the
				// Java constructor against this peer's handle; TransferLocalRef makes the local
				// reference the peer's own.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Holds the delegate that GetGetAddressHandler builds, so native registration reuses
			/// one instance instead of wrapping n_GetAddress again.
			/// </summary>
			static Delegate? cb_getAddress;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on Address; the runtime calls it
			/// when it binds Java's getAddress for a managed subclass.
			/// </summary>
			static Delegate GetGetAddressHandler ()
			{
				// CreateDelegate wraps n_GetAddress so that a managed exception is converted into
				// a Java exception rather than crossing the native boundary unhandled.
				if (cb_getAddress is null)
					cb_getAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAddress);
				return cb_getAddress;
			}

			static int n_GetAddress (IntPtr jnienv, IntPtr native__this)
			{
				// Java still owns the reference it passed in, so DoNotTransfer leaves it alone;
				// the ! presumes Java never calls with a null this.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the virtual Address property, so a subclass override supplies the value
				// Java sees.
				return __this.Address;
			}
#pragma warning restore 0169

			static Delegate? cb_getDisposition;
#pragma warning disable 0169
			static Delegate GetGetDispositionHandler ()
			{
				if (cb_getDisposition is null)
					cb_getDisposition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisposition);
				return cb_getDisposition;
			}

			static IntPtr n_GetDisposition (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle returns a new local reference for Java to own as the native
				// method's result, or zero when Disposition is null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Disposition);
			}
#pragma warning restore 0169

			static Delegate? cb_isStart;
#pragma warning disable 0169
			static Delegate GetIsStartHandler ()
			{
				if (cb_isStart is null)
					cb_isStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStart);
				return cb_isStart;
			}

			static bool n_IsStart (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The bool is returned by value, so unlike the object getters no reference has to
				// be created for Java.
				return __this.IsStart;
			}
#pragma warning restore 0169

			static Delegate? cb_getName;
#pragma warning disable 0169
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName is null)
					cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
				return cb_getName;
			}

			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Name);
			}
#pragma warning restore 0169

			static Delegate? cb_getRegister;
#pragma warning disable 0169
			static Delegate GetGetRegisterHandler ()
			{
				if (cb_getRegister is null)
					cb_getRegister = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRegister);
				return cb_getRegister;
			}

			static int n_GetRegister (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Register;
			}
#pragma warning restore 0169

			static Delegate? cb_getRegisterSpec;
#pragma warning disable 0169
			static Delegate GetGetRegisterSpecHandler ()
			{
				if (cb_getRegisterSpec is null)
					cb_getRegisterSpec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegisterSpec);
				return cb_getRegisterSpec;
			}

			static IntPtr n_GetRegisterSpec (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The RegisterSpec result becomes a new local reference that Java owns once the
				// callback returns.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RegisterSpec);
			}
#pragma warning restore 0169

			static Delegate? cb_getSignature;
#pragma warning disable 0169
			static Delegate GetGetSignatureHandler ()
			{
				if (cb_getSignature is null)
					cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
				return cb_getSignature;
			}

			static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Signature);
			}
#pragma warning restore 0169

			static Delegate? cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType is null)
					cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
			}
#pragma warning restore 0169

			public virtual unsafe int Address {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getAddress' and count(parameter)=0]"
				[Register ("getAddress", "()I", "GetGetAddressHandler")]
				get {
					const string __id = "getAddress.()I";
					try {
						// getAddress takes no arguments, so null stands in for the argument array;
						// the int comes back by value with nothing to release.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition Disposition {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getDisposition' and count(parameter)=0]"
				[Register ("getDisposition", "()Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;", "GetGetDispositionHandler")]
				get {
					const string __id = "getDisposition.()Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;";
					try {
						// InvokeVirtualObjectMethod yields a reference whose Handle is a local
						// reference that must be handed on or released.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The returned reference is transferred to the wrapper; the ! does not
						// check it, so if Java returned null the caller would get null despite the
						// non-nullable type.
						return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			public virtual unsafe bool IsStart {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='isStart' and count(parameter)=0]"
				[Register ("isStart", "()Z", "GetIsStartHandler")]
				get {
					const string __id = "isStart.()Z";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetNameHandler")]
				get {
					const string __id = "getName.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Name and Signature share the CstString type but call different Java
						// getters; mixing up their ids would swap the values without any error.
						return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			public virtual unsafe int Register {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getRegister' and count(parameter)=0]"
				[Register ("getRegister", "()I", "GetGetRegisterHandler")]
				get {
					const string __id = "getRegister.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec RegisterSpec {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getRegisterSpec' and count(parameter)=0]"
				[Register ("getRegisterSpec", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetRegisterSpecHandler")]
				get {
					const string __id = "getRegisterSpec.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstString Signature {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getSignature' and count(parameter)=0]"
				[Register ("getSignature", "()Lcom/google/dexmaker/dx/rop/cst/CstString;", "GetGetSignatureHandler")]
				get {
					const string __id = "getSignature.()Lcom/google/dexmaker/dx/rop/cst/CstString;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstString> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			/// <summary>
			/// This property is distinct from object.GetType(); it returns the Java getType result
			/// as a CstType wrapper.
			/// </summary>
			public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Cst.CstType Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()Lcom/google/dexmaker/dx/rop/cst/CstType;", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()Lcom/google/dexmaker/dx/rop/cst/CstType;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Cst.CstType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}


			/// <summary>
			/// Caches the compareTo callback delegate; it is built on the runtime's first request
			/// and kept in this static field from then on.
			/// </summary>
			static Delegate? cb_compareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_;
#pragma warning disable 0169
			static Delegate GetCompareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_Handler ()
			{
				if (cb_compareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ is null)
					cb_compareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_);
				return cb_compareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_;
			}

			static int n_CompareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Java's argument is wrapped as an Entry; a null from Java arrives as null and is
				// passed to CompareTo unchanged.
				var other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (native_other, JniHandleOwnership.DoNotTransfer);
				// Calls the managed CompareTo, so a subclass override decides the ordering that
				// Java receives.
				int __ret = __this.CompareTo (other);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.LocalList.Entry']]"
			[Register ("compareTo", "(Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;)I", "GetCompareTo_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_Handler")]
			public virtual unsafe int CompareTo (global::Java.Lang.Object? other)
			{
				const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;)I";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The parameter is typed Java.Lang.Object to fit IComparable, but the JNI
					// signature in the id expects an Entry, so only Entry handles belong here.
					__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
					// The int follows the Comparable sign rule: negative, zero or positive when
					// this entry orders before, equal to or after other.
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// The two Matches overloads are told apart only by the parameter type in their JNI
			/// signatures, so each has its own cache field, handler and callback.
			/// </summary>
			static Delegate? cb_matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_;
#pragma warning disable 0169
			static Delegate GetMatches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_Handler ()
			{
				if (cb_matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ is null)
					cb_matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_);
				return cb_matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_;
			}

			static bool n_Matches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var other = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (native_other, JniHandleOwnership.DoNotTransfer);
				// other is statically an Entry, so this calls the Entry overload of the managed
				// Matches.
				bool __ret = __this.Matches (other);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.LocalList.Entry']]"
			[Register ("matches", "(Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;)Z", "GetMatches_Lcom_google_dexmaker_dx_dex_code_LocalList_Entry_Handler")]
			public virtual unsafe bool Matches (global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry? other)
			{
				const string __id = "matches.(Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null other reaches Java as a null reference; how that is answered is
					// decided in Java.
					__args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			static Delegate? cb_matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
#pragma warning disable 0169
			static Delegate GetMatches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler ()
			{
				if (cb_matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ is null)
					cb_matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_);
				return cb_matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_;
			}

			static bool n_Matches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_otherSpec)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var otherSpec = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_otherSpec, JniHandleOwnership.DoNotTransfer);
				// otherSpec is statically a RegisterSpec, so the RegisterSpec overload is chosen
				// even when the value is null.
				bool __ret = __this.Matches (otherSpec);
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='matches' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
			[Register ("matches", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "GetMatches_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler")]
			public virtual unsafe bool Matches (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec? otherSpec)
			{
				const string __id = "matches.(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (otherSpec == null ? IntPtr.Zero : ((global::Java.Lang.Object) otherSpec).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}

			static Delegate? cb_withDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_;
#pragma warning disable 0169
			static Delegate GetWithDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_Handler ()
			{
				// The Func has three IntPtr inputs (JNI environment, this, disposition) and an
				// IntPtr result, because withDisposition takes one reference and returns one.
				if (cb_withDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ is null)
					cb_withDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_);
				return cb_withDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_;
			}

			static IntPtr n_WithDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_disposition)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null disposition from Java is passed on as null to the managed
				// WithDisposition.
				var disposition = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition> (native_disposition, JniHandleOwnership.DoNotTransfer);
				// The managed result is handed to Java as a new local reference; a null result
				// becomes a zero handle.
				IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.WithDisposition (disposition));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList.Entry']/method[@name='withDisposition' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.LocalList.Disposition']]"
			[Register ("withDisposition", "(Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;)Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;", "GetWithDisposition_Lcom_google_dexmaker_dx_dex_code_LocalList_Disposition_Handler")]
			public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry? WithDisposition (global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Disposition? disposition)
			{
				const string __id = "withDisposition.(Lcom/google/dexmaker/dx/dex/code/LocalList$Disposition;)Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (disposition == null ? IntPtr.Zero : ((global::Java.Lang.Object) disposition).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The Entry comes back from Java; whether it is this object or a new one is
					// Java's choice, so callers should use the return value rather than expect
					// this entry to change.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
	}
}
