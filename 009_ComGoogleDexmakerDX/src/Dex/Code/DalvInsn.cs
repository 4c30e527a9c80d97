/*
 * Exposes the Java instruction class `com.google.dexmaker.dx.dex.code.DalvInsn` to C# and lets C#
 * subclasses stand in for it when Java code calls them. Calls from C# go through the shared
 * `_members` table, which resolves each Java method by a name-plus-JNI-signature string and wraps
 * returned references as managed objects. Calls from Java into C# overrides go through static `n_`
 * methods. The runtime finds each `n_` method via the handler name in a `Register` attribute. Each
 * handler builds its delegate lazily and caches it in a static `cb_` field. The public constructor
 * must finish creating the Java peer before any instance member is used, since every member call
 * needs this object's `Handle`.
 */
using Android;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Dexmaker.DX.Dex.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/DalvInsn", DoNotGenerateAcw=true)]
	public abstract class DalvInsn : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class reference that `_members` holds for the Java class. It is read
		/// through `ThresholdClass` below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The handle belongs to `_members` and lives as long as it does, so callers must
				// not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/constructor[@name='DalvInsn' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register (".ctor", "(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", "")]
		public unsafe DalvInsn (global::Com.Google.Dexmaker.DX.Dex.Code.Dop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList registers) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already exists for this instance, and this
			// instance is only being attached to it. Creating a second Java object here would
			// orphan the first, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The signature lists three reference parameters (`Dop`, `SourcePosition`,
			// `RegisterSpecList`) and returns `V` (void). This matches the three slots filled
			// below, in the same order.
			const string __id = "(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V";
			// The argument array lives on the stack and is only valid until the method returns.
			// That is long enough for the two JNI calls that read it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null managed argument is passed to Java as a null reference (`IntPtr.Zero`) rather
			// than throwing here. Any null check is left to the Java constructor.
			__args [0] = new JniArgumentValue ((opcode == null) ? IntPtr.Zero : opcode.Handle);
			__args [1] = new JniArgumentValue ((position == null) ? IntPtr.Zero : position.Handle);
			__args [2] = new JniArgumentValue ((registers == null) ? IntPtr.Zero : registers.Handle);
			// `GetType()` is used rather than `typeof(DalvInsn)`, so a C# subclass gets a Java
			// object of its own registered Java type. That object can then call back into the
			// subclass's overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle must be set before `FinishCreateInstance` runs. Java constructor code
			// that calls back into C# can then map the new Java object to this instance.
			// `TransferLocalRef` lets the base class take over and release the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor with the three arguments on the object allocated by
			// `StartCreateInstance`. Creation is split into two steps so the handle can be set in
			// between.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getAddress' and count(parameter)=0]"
		public unsafe int Address {
			// No handler exists for `getAddress`, so a C# subclass cannot override the address
			// getter as seen from Java.
			[Register ("getAddress", "()I", "GetGetAddressHandler")]
			get {
				// A nonvirtual call always runs `DalvInsn`'s own Java `getAddress`, even when the
				// Java object is a subclass that overrides it.
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getAddress.()I", this, null);
				return __ret;
			}
			// The setter maps to a separate Java method, `setAddress` with signature `(I)V`: one
			// int in, nothing returned.
			[Register ("setAddress", "(I)V", "GetSetAddress_IHandler")]
			set {
				const string __id = "setAddress.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value, so no reference has to be created or freed.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='hasAddress' and count(parameter)=0]"
		public unsafe bool HasAddress {
			// Reads Java's `hasAddress` with a nonvirtual call. The result says whether the Java
			// object holds an address, which this class reads through `Address` and `NextAddress`.
			[Register ("hasAddress", "()Z", "GetHasAddressHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasAddress.()Z", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='hasResult' and count(parameter)=0]"
		public unsafe bool HasResult {
			// `hasResult` is also called nonvirtually. A Java subclass override of it is therefore
			// not reached through this property.
			[Register ("hasResult", "()Z", "GetHasResultHandler")]
			get {
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasResult.()Z", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getLowRegVersion' and count(parameter)=0]"
		public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn LowRegVersion {
			// Unlike most getters here, `getLowRegVersion` has a handler,
			// `GetGetLowRegVersionHandler`. Java calls to it can therefore reach an override of
			// this virtual property in a C# subclass.
			[Register ("getLowRegVersion", "()Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetGetLowRegVersionHandler")]
			get {
				const string __id = "getLowRegVersion.()Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
				try {
					// A virtual call, so the Java object's most derived `getLowRegVersion` runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Java reference as a `DalvInsn` and takes over the local
					// reference so it is released.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getNextAddress' and count(parameter)=0]"
		public unsafe int NextAddress {
			[Register ("getNextAddress", "()I", "GetGetNextAddressHandler")]
			get {
				// Gets the Java value of `getNextAddress` through a nonvirtual int call. No
				// argument array is needed, so `null` is passed.
				int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getNextAddress.()I", this, null);
				return __ret;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getOpcode' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.Dop Opcode {
			[Register ("getOpcode", "()Lcom/google/dexmaker/dx/dex/code/Dop;", "GetGetOpcodeHandler")]
			get {
				const string __id = "getOpcode.()Lcom/google/dexmaker/dx/dex/code/Dop;";
				try {
					// The `Dop` comes back as a local reference. `GetObject` wraps it in a managed
					// `Dop` and takes ownership of that reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.Dop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getPosition' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition Position {
			[Register ("getPosition", "()Lcom/google/dexmaker/dx/rop/code/SourcePosition;", "GetGetPositionHandler")]
			get {
				const string __id = "getPosition.()Lcom/google/dexmaker/dx/rop/code/SourcePosition;";
				try {
					// Same pattern as `Opcode`: a nonvirtual call whose result reference is handed
					// to `GetObject` to wrap.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getRegisters' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Registers {
			[Register ("getRegisters", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetRegistersHandler")]
			get {
				const string __id = "getRegisters.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;";
				try {
					// Returns the Java register list wrapped as `RegisterSpecList`. Whether it is
					// the same object on each call depends on the Java side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for `argString` so it is built at most once per process.
		/// </summary>
		static Delegate cb_argString;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this handler up by the name given in `ArgString`'s `Register`
		/// attribute. Nothing in C# calls it directly, which is why the unused-member warning is
		/// switched off around it.
		/// </summary>
		static Delegate GetArgStringHandler ()
		{
			if (cb_argString == null)
				cb_argString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ArgString);
			return cb_argString;
		}

		/// <summary>
		/// The entry point Java uses when it calls `argString` on an object whose class is a C#
		/// subclass.
		/// </summary>
		static IntPtr n_ArgString (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` is used because the `this` reference belongs to the JNI caller and
			// must stay valid after this method returns.
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is converted to a new Java string, which becomes the return value
			// seen by Java.
			return JNIEnv.NewString (__this.ArgString ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='argString' and count(parameter)=0]"
		[Register ("argString", "()Ljava/lang/String;", "GetArgStringHandler")]
		protected abstract string ArgString ();

		/// <summary>
		/// Holds the delegate for `codeSize`. It is filled on the first call to
		/// `GetCodeSizeHandler`.
		/// </summary>
		static Delegate cb_codeSize;
#pragma warning disable 0169
		static Delegate GetCodeSizeHandler ()
		{
			if (cb_codeSize == null)
				cb_codeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CodeSize);
			return cb_codeSize;
		}

		/// <summary>
		/// Returns the managed subclass's `CodeSize` directly, since an int needs no conversion
		/// across JNI.
		/// </summary>
		static int n_CodeSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CodeSize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='codeSize' and count(parameter)=0]"
		[Register ("codeSize", "()I", "GetCodeSizeHandler")]
		public abstract int CodeSize ();

		/// <summary>
		/// Holds the delegate for `expandedPrefix`. It is null until Java first needs to call that
		/// method on a C# subclass.
		/// </summary>
		static Delegate cb_expandedPrefix_Ljava_util_BitSet_;
#pragma warning disable 0169
		static Delegate GetExpandedPrefix_Ljava_util_BitSet_Handler ()
		{
			if (cb_expandedPrefix_Ljava_util_BitSet_ == null)
				cb_expandedPrefix_Ljava_util_BitSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExpandedPrefix_Ljava_util_BitSet_);
			return cb_expandedPrefix_Ljava_util_BitSet_;
		}

		/// <summary>
		/// The extra `native_compatRegs` parameter carries the `BitSet` passed from Java.
		/// </summary>
		static IntPtr n_ExpandedPrefix_Ljava_util_BitSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compatRegs)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The `BitSet` argument is also wrapped with `DoNotTransfer`, since the Java caller
			// still owns it.
			global::Java.Util.BitSet compatRegs = global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (native_compatRegs, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference that JNI hands back to the Java
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExpandedPrefix (compatRegs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='expandedPrefix' and count(parameter)=1 and parameter[1][@type='java.util.BitSet']]"
		[Register ("expandedPrefix", "(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetExpandedPrefix_Ljava_util_BitSet_Handler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn ExpandedPrefix (global::Java.Util.BitSet compatRegs)
		{
			// Signature: takes a `java.util.BitSet` and returns a `DalvInsn`.
			const string __id = "expandedPrefix.(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null `compatRegs` reaches Java as a null reference. Whatever the Java method does
			// with null then applies.
			__args [0] = new JniArgumentValue ((compatRegs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compatRegs).Handle);
			try {
				// A virtual call, so the most derived Java `expandedPrefix` handles the request.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_expandedSuffix_Ljava_util_BitSet_;
#pragma warning disable 0169
		static Delegate GetExpandedSuffix_Ljava_util_BitSet_Handler ()
		{
			if (cb_expandedSuffix_Ljava_util_BitSet_ == null)
				cb_expandedSuffix_Ljava_util_BitSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExpandedSuffix_Ljava_util_BitSet_);
			return cb_expandedSuffix_Ljava_util_BitSet_;
		}

		static IntPtr n_ExpandedSuffix_Ljava_util_BitSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compatRegs)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.BitSet compatRegs = global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (native_compatRegs, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExpandedSuffix (compatRegs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='expandedSuffix' and count(parameter)=1 and parameter[1][@type='java.util.BitSet']]"
		[Register ("expandedSuffix", "(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetExpandedSuffix_Ljava_util_BitSet_Handler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn ExpandedSuffix (global::Java.Util.BitSet compatRegs)
		{
			// Same shape as `ExpandedPrefix`: one `BitSet` in, one `DalvInsn` out.
			const string __id = "expandedSuffix.(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((compatRegs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compatRegs).Handle);
			try {
				// Dispatched virtually, so a Java subclass's `expandedSuffix` runs when it exists.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_expandedVersion_Ljava_util_BitSet_;
#pragma warning disable 0169
		static Delegate GetExpandedVersion_Ljava_util_BitSet_Handler ()
		{
			if (cb_expandedVersion_Ljava_util_BitSet_ == null)
				cb_expandedVersion_Ljava_util_BitSet_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExpandedVersion_Ljava_util_BitSet_);
			return cb_expandedVersion_Ljava_util_BitSet_;
		}

		static IntPtr n_ExpandedVersion_Ljava_util_BitSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_compatRegs)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.BitSet compatRegs = global::Java.Lang.Object.GetObject<global::Java.Util.BitSet> (native_compatRegs, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExpandedVersion (compatRegs));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='expandedVersion' and count(parameter)=1 and parameter[1][@type='java.util.BitSet']]"
		[Register ("expandedVersion", "(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetExpandedVersion_Ljava_util_BitSet_Handler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn ExpandedVersion (global::Java.Util.BitSet compatRegs)
		{
			// The third member of the prefix/suffix/version trio. It is called the same way, with
			// the same single `BitSet` argument.
			const string __id = "expandedVersion.(Ljava/util/BitSet;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((compatRegs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compatRegs).Handle);
			try {
				// The result is wrapped as `DalvInsn`, and the local reference is taken over so it
				// is released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='getMinimumRegisterRequirement' and count(parameter)=1 and parameter[1][@type='java.util.BitSet']]"
		[Register ("getMinimumRegisterRequirement", "(Ljava/util/BitSet;)I", "")]
		public unsafe int GetMinimumRegisterRequirement (global::Java.Util.BitSet compatRegs)
		{
			// `I` at the end of the signature means the Java method returns an int.
			const string __id = "getMinimumRegisterRequirement.(Ljava/util/BitSet;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((compatRegs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) compatRegs).Handle);
			// An empty handler name in the `Register` attribute, together with this nonvirtual
			// call, means only `DalvInsn`'s Java implementation ever answers.
			int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='identifierString' and count(parameter)=0]"
		[Register ("identifierString", "()Ljava/lang/String;", "")]
		public unsafe string IdentifierString ()
		{
			// Calls `identifierString` with no arguments. It returns a Java string.
			const string __id = "identifierString.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// `GetString` copies the Java string into a managed string and frees the local
				// reference because of `TransferLocalRef`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='listingString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("listingString", "(Ljava/lang/String;IZ)Ljava/lang/String;", "")]
		public unsafe string ListingString (string prefix, int width, bool noteIndices)
		{
			// Signature `(Ljava/lang/String;IZ)` means a string, an int and a boolean. These fill
			// argument slots 0, 1 and 2 below.
			const string __id = "listingString.(Ljava/lang/String;IZ)Ljava/lang/String;";
			// `prefix` must become a Java string before the call. The resulting local reference is
			// owned here.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_prefix);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (noteIndices);
				// Calls `listingString` on `DalvInsn`'s own Java implementation with the three
				// arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the prefix reference in `finally` frees it even when the Java call
				// throws. Without this, each call would leak one local reference until the thread
				// returns to Java.
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		static Delegate cb_listingString0_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for `listingString0` on first request.
		/// </summary>
		static Delegate GetListingString0_ZHandler ()
		{
			if (cb_listingString0_Z == null)
				cb_listingString0_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ListingString0_Z);
			return cb_listingString0_Z;
		}

		/// <summary>
		/// `p0` arrives as a plain bool, so it needs no wrapping before the managed override is
		/// called.
		/// </summary>
		static IntPtr n_ListingString0_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed listing text is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.ListingString0 (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='listingString0' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("listingString0", "(Z)Ljava/lang/String;", "GetListingString0_ZHandler")]
		protected abstract string ListingString0 (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='makeMove' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("makeMove", "(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/dex/code/SimpleInsn;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Dex.Code.SimpleInsn MakeMove (global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec dest, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec src)
		{
			// A static method: three reference parameters in, a `SimpleInsn` out.
			const string __id = "makeMove.(Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Lcom/google/dexmaker/dx/dex/code/SimpleInsn;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : position.Handle);
			__args [1] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : dest.Handle);
			__args [2] = new JniArgumentValue ((src == null) ? IntPtr.Zero : src.Handle);
			try {
				// Goes through `StaticMethods`, since no instance is involved. The result comes
				// back typed as `SimpleInsn` rather than `DalvInsn`.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.SimpleInsn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='toString' and count(parameter)=0]"
		[Register ("toString", "()Ljava/lang/String;", "")]
		public sealed override unsafe string ToString ()
		{
			// The Java signature of `toString`: no arguments, returns a Java string.
			const string __id = "toString.()Ljava/lang/String;";
			try {
				// `ToString` is sealed and calls Java nonvirtually. The text therefore always
				// comes from `DalvInsn`'s Java `toString`, and C# subclasses cannot replace it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for `withOpcode`. Each abstract method in this class has one such
		/// cache.
		/// </summary>
		static Delegate cb_withOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_;
#pragma warning disable 0169
		static Delegate GetWithOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_Handler ()
		{
			if (cb_withOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_ == null)
				cb_withOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_);
			return cb_withOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_;
		}

		/// <summary>
		/// Java calls this with a `Dop`, and it forwards the call to the abstract `WithOpcode` on
		/// the managed subclass.
		/// </summary>
		static IntPtr n_WithOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Dex.Code.Dop p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.Dop> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The `DalvInsn` built by the managed override is handed back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOpcode (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='withOpcode' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.Dop']]"
		[Register ("withOpcode", "(Lcom/google/dexmaker/dx/dex/code/Dop;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithOpcode_Lcom_google_dexmaker_dx_dex_code_Dop_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithOpcode (global::Com.Google.Dexmaker.DX.Dex.Code.Dop p0);

		/// <summary>
		/// Holds the delegate for `withRegisterOffset`, which takes an int offset.
		/// </summary>
		static Delegate cb_withRegisterOffset_I;
#pragma warning disable 0169
		static Delegate GetWithRegisterOffset_IHandler ()
		{
			if (cb_withRegisterOffset_I == null)
				cb_withRegisterOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithRegisterOffset_I);
			return cb_withRegisterOffset_I;
		}

		/// <summary>
		/// The int offset passes through unchanged to the managed `WithRegisterOffset`.
		/// </summary>
		static IntPtr n_WithRegisterOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithRegisterOffset (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisterOffset_IHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisterOffset (int p0);

		/// <summary>
		/// Holds the delegate for `withRegisters`.
		/// </summary>
		static Delegate cb_withRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
#pragma warning disable 0169
		static Delegate GetWithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler ()
		{
			if (cb_withRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ == null)
				cb_withRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_);
			return cb_withRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
		}

		/// <summary>
		/// Wraps the incoming `RegisterSpecList` without taking ownership, then asks the managed
		/// override for the new instruction.
		/// </summary>
		static IntPtr n_WithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithRegisters (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='withRegisters' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/dex/code/DalvInsn;", "GetWithRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn WithRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p0);

		/// <summary>
		/// Holds the delegate for `writeTo`, the only callback here that returns nothing.
		/// </summary>
		static Delegate cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
#pragma warning disable 0169
		static Delegate GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler ()
		{
			if (cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ == null)
				cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_);
			return cb_writeTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_;
		}

		/// <summary>
		/// Wraps the Java `AnnotatedOutput` as `IAnnotatedOutput` so the managed `WriteTo` can use
		/// it.
		/// </summary>
		static void n_WriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			// No result is sent back to Java, so nothing needs converting after the call.
			__this.WriteTo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='DalvInsn']/method[@name='writeTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		public abstract void WriteTo (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0);

		/// <summary>
		/// The handler named on `LowRegVersion`'s getter. It is private, but the runtime still
		/// finds it by name.
		/// </summary>
		private static Delegate GetGetLowRegVersionHandler ()
		{
			if (cb_getLowRegVersion == null)
				cb_getLowRegVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowRegVersion);
			return cb_getLowRegVersion;
		}

		/// <summary>
		/// Lets Java read `getLowRegVersion` from a C# subclass by reading its `LowRegVersion`
		/// property.
		/// </summary>
		static IntPtr n_GetLowRegVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowRegVersion);
		}
		/// <summary>
		/// Declared after the methods that use it. For a static field, where it is declared does
		/// not change when it becomes available.
		/// </summary>
		static Delegate cb_getLowRegVersion;

		/// <summary>
		/// Tells the base class which Java class this type maps to, using the shared `class_ref`
		/// handle.
		/// </summary>
		override protected IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type registered in `_members`, which is `DalvInsn` itself.
		/// </summary>
		override protected System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance. It maps the JNI class name to this type and resolves the
		/// method strings used by the calls above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/DalvInsn", typeof (DalvInsn));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. `transfer` says whether this
		/// instance takes over `javaReference` or leaves it with the caller.
		/// </summary>
		protected DalvInsn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
