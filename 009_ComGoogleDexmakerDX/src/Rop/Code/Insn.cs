/*
 * Exposes the Java Insn class to C# and lets C# subclasses stand in for it, with calls crossing in
 * both directions through JNI. Calls made from C# go through the shared _members table, which
 * invokes the Java method by name and signature and wraps whatever reference comes back. Calls
 * made from Java arrive at the static n_ methods, which find the C# peer of the Java object and
 * call its member, so C# overrides run. Each n_ method is reached through a lazily built delegate
 * whose getter is named in a Register attribute. The nested BaseVisitor, IVisitor and
 * IVisitorInvoker use the same two-way pattern for the visitor passed to Accept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/Insn", DoNotGenerateAcw=true)]
	public abstract class Insn : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.IToHuman {
		/// <summary>
		/// Holds the delegate for n_GetCatches, shared by all instances. It stays null until
		/// GetGetCatchesHandler first runs. After that the same delegate is returned every time,
		/// and the static field keeps it reachable for as long as the type is loaded.
		/// </summary>
		static Delegate cb_getCatches;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Catches names this method as its connector. When a C# subclass
		/// is registered with Java, the runtime calls it to get the function behind the Java
		/// getCatches method. JNINativeWrapper.CreateDelegate wraps n_GetCatches in the runtime's
		/// exception handling for calls that enter from Java.
		/// </summary>
		static Delegate GetGetCatchesHandler ()
		{
			if (cb_getCatches == null)
				cb_getCatches = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCatches);
			return cb_getCatches;
		}

		/// <summary>
		/// Entry point for Java calls to getCatches on an object whose class is a C# subclass.
		/// DoNotTransfer leaves the incoming reference owned by the Java caller. GetObject finds
		/// the existing C# peer, and reading Catches runs the subclass override. ToLocalJniHandle
		/// returns a new local reference that belongs to Java once this method returns.
		/// </summary>
		static IntPtr n_GetCatches (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Catches);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for n_GetInlineString. It is filled on first use by
		/// GetGetInlineStringHandler, which the Register attribute on InlineString names as its
		/// connector.
		/// </summary>
		static Delegate cb_getInlineString;
#pragma warning disable 0169
		static Delegate GetGetInlineStringHandler ()
		{
			if (cb_getInlineString == null)
				cb_getInlineString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInlineString);
			return cb_getInlineString;
		}

		/// <summary>
		/// Follows the same path as n_GetCatches, but the value is a C# string. JNIEnv.NewString
		/// therefore builds a new Java string for the caller instead of passing an object reference
		/// back. Because InlineString is virtual, Java sees the subclass override when there is
		/// one.
		/// </summary>
		static IntPtr n_GetInlineString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InlineString);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every concrete subclass must supply this value. C# callers reach the override directly,
		/// and Java callers reach it through GetGetCatchesHandler and n_GetCatches, so both sides
		/// read the same list.
		/// </summary>
		public abstract global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList Catches {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getCatches' and count(parameter)=0]"
			[Register ("getCatches", "()Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetGetCatchesHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getInlineString' and count(parameter)=0]"
		public virtual unsafe string InlineString {
			[Register ("getInlineString", "()Ljava/lang/String;", "GetGetInlineStringHandler")]
			get {
				// InvokeVirtualObjectMethod lets Java dispatch, so a Java override of
				// getInlineString runs. TransferLocalRef lets GetString copy the characters and
				// then release the returned local reference, so nothing is left to delete here.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInlineString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getLocalAssignment' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec LocalAssignment {
			[Register ("getLocalAssignment", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetLocalAssignmentHandler")]
			get {
				// InvokeNonvirtualObjectMethod runs the getLocalAssignment body declared on the
				// Java Insn class and skips any Java override. The property is also non-virtual in
				// C#, so a subclass cannot replace it from either side. GetObject with
				// TransferLocalRef takes over the returned reference and reuses an existing C#
				// wrapper where the runtime already has one.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLocalAssignment.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getOpcode' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop Opcode {
			[Register ("getOpcode", "()Lcom/google/dexmaker/dx/rop/code/Rop;", "GetGetOpcodeHandler")]
			get {
				// Uses the same non-virtual route as LocalAssignment, so the answer always comes
				// from the Java Insn class itself, wrapped as a Rop.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOpcode.()Lcom/google/dexmaker/dx/rop/code/Rop;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getPosition' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition Position {
			[Register ("getPosition", "()Lcom/google/dexmaker/dx/rop/code/SourcePosition;", "GetGetPositionHandler")]
			get {
				// Uses the non-virtual route again. The returned reference is taken over by the
				// SourcePosition wrapper, so there is nothing for the caller to free.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lcom/google/dexmaker/dx/rop/code/SourcePosition;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getResult' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec Result {
			[Register ("getResult", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", "GetGetResultHandler")]
			get {
				// Has the same shape as LocalAssignment and the same RegisterSpec return type.
				// Only the Java method named in the id string differs, so a typo there would
				// silently read the other register.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getResult.()Lcom/google/dexmaker/dx/rop/code/RegisterSpec;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='getSources' and count(parameter)=0]"
		public unsafe global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList Sources {
			[Register ("getSources", "()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", "GetGetSourcesHandler")]
			get {
				// Non-virtual like the other getters. It hands back the RegisterSpecList wrapper
				// for the Java list of source registers that this object holds.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSources.()Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate for n_Accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_ and is
		/// filled on first use. Its type is an Action rather than a Func because the Java accept
		/// method returns void.
		/// </summary>
		static Delegate cb_accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on Accept. The cast to Action&lt;IntPtr,
		/// IntPtr, IntPtr&gt; must match the handler exactly: JNI environment, receiver, visitor
		/// argument.
		/// </summary>
		static Delegate GetAccept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_Handler ()
		{
			if (cb_accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_ == null)
				cb_accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_);
			return cb_accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_;
		}

		/// <summary>
		/// Both the receiver and the visitor are looked up with DoNotTransfer because Java still
		/// owns the references. If the Java visitor has no C# peer, GetObject wraps it in
		/// IVisitorInvoker, which IVisitor's Register attribute names, so the visit calls the
		/// override makes on p0 go back to Java.
		/// </summary>
		static void n_Accept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Accept (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn.Visitor']]"
		[Register ("accept", "(Lcom/google/dexmaker/dx/rop/code/Insn$Visitor;)V", "GetAccept_Lcom_google_dexmaker_dx_rop_code_Insn_Visitor_Handler")]
		public abstract void Accept (global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='canThrow' and count(parameter)=0]"
		[Register ("canThrow", "()Z", "")]
		public unsafe bool CanThrow ()
		{
			// The id joins the Java method name and its JNI signature with a dot, and _members
			// uses it to look the method up. A wrong signature is only noticed when the call is
			// made. The Register attribute has an empty connector, so Java calls to canThrow never
			// reach C#. Together with the non-virtual invoke, this means the answer always comes
			// from the Java Insn class.
			const string __id = "canThrow.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Holds the delegate for n_ContentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_. Its Func
		/// type ends in bool because the JNI boolean result is returned by value.
		/// </summary>
		static Delegate cb_contentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_;
#pragma warning disable 0169
		static Delegate GetContentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_Handler ()
		{
			if (cb_contentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_ == null)
				cb_contentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_);
			return cb_contentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_;
		}

		/// <summary>
		/// Routes Java contentEquals calls to the C# virtual ContentEquals, so a subclass override
		/// decides the answer Java gets. The argument b is wrapped without taking ownership, and
		/// the bool result needs no reference handling.
		/// </summary>
		static bool n_ContentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_b)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn b = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (native_b, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ContentEquals (b);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='contentEquals' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Insn']]"
		[Register ("contentEquals", "(Lcom/google/dexmaker/dx/rop/code/Insn;)Z", "GetContentEquals_Lcom_google_dexmaker_dx_rop_code_Insn_Handler")]
		public virtual unsafe bool ContentEquals (global::Com.Google.Dexmaker.DX.Rop.Code.Insn b)
		{
			const string __id = "contentEquals.(Lcom/google/dexmaker/dx/rop/code/Insn;)Z";
			try {
				// A one-slot argument buffer on the stack, released when the method returns. A
				// null b is sent as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((b == null) ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
				// The virtual invoke lets a Java override of contentEquals run. When this object
				// is a C# subclass, _members calls the Java body non-virtually, so a
				// base.ContentEquals call from a C# override does not loop back into that
				// override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for n_Copy and is filled on first use by GetCopyHandler, the
		/// connector named on Copy.
		/// </summary>
		static Delegate cb_copy;
#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		/// <summary>
		/// Calls the C# Copy, which may be overridden. It then gives Java its own local reference
		/// to the result, so the wrapper and the Java caller each hold their own reference to the
		/// same object.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetCopyHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn Copy ()
		{
			// The id must match the Register signature character for character. Here the return
			// type names the Java Insn class, so a copy is returned as a plain Insn wrapper.
			const string __id = "copy.()Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper that GetObject
			// produces, so this method has nothing to delete.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object other)
		{
			// Sealed, so C# subclasses cannot change how equality is decided. The non-virtual call
			// always runs the Java Insn equals. Casting other to object makes the null test a
			// plain reference check, and a null other reaches Java as a null reference.
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) other == null) ? IntPtr.Zero : other.Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='hashCode' and count(parameter)=0]"
		[Register ("hashCode", "()I", "")]
		public sealed override unsafe int GetHashCode ()
		{
			// Sealed and non-virtual like Equals, so both equality and hash code come from the
			// Java Insn class and cannot be replaced in C#. This keeps the two consistent for
			// objects used as keys in C# collections.
			const string __id = "hashCode.()I";
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Holds the delegate for n_ToHuman. GetToHumanHandler is its connector, and it is what
		/// lets Java calls to toHuman reach a C# override.
		/// </summary>
		static Delegate cb_toHuman;
#pragma warning disable 0169
		static Delegate GetToHumanHandler ()
		{
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		/// <summary>
		/// Serves Java calls to toHuman, the IToHuman member, on a C# subclass peer. The override's
		/// string is copied into a new Java string that is returned to the caller.
		/// </summary>
		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public virtual unsafe string ToHuman ()
		{
			// ToHuman implements IToHuman. The virtual invoke lets a Java override format the
			// text. For a C# subclass, _members calls the Java body non-virtually, so base.ToHuman
			// is safe to call from inside an override.
			const string __id = "toHuman.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='toHumanWithInline' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toHumanWithInline", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe string ToHumanWithInline (string extra)
		{
			// Protected and non-virtual, with an empty connector, so only subclasses call it and
			// they always get the Java Insn body. The extra text is passed through to that Java
			// method.
			const string __id = "toHumanWithInline.(Ljava/lang/String;)Ljava/lang/String;";
			// NewString makes a Java copy of extra as a local reference that this method owns. The
			// finally block frees it.
			IntPtr native_extra = JNIEnv.NewString (extra);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extra);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws. Without it, each call would leave a
				// local reference behind in the current JNI frame, and long loops could fill the
				// local reference table.
				JNIEnv.DeleteLocalRef (native_extra);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='toStringWithInline' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toStringWithInline", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe string ToStringWithInline (string extra)
		{
			// Same marshalling as ToHumanWithInline. The only difference is the Java method
			// reached, toStringWithInline, which is also called non-virtually on the Java Insn
			// class.
			const string __id = "toStringWithInline.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_extra = JNIEnv.NewString (extra);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_extra);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of extra on every path, for the same reason as in
				// ToHumanWithInline.
				JNIEnv.DeleteLocalRef (native_extra);
			}
		}

		/// <summary>
		/// Holds the delegate for n_WithAddedCatch_Lcom_google_dexmaker_dx_rop_code_Type_Type_ and
		/// is filled on first use.
		/// </summary>
		static Delegate cb_withAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_;
#pragma warning disable 0169
		static Delegate GetWithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_Handler ()
		{
			if (cb_withAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_ == null)
				cb_withAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_);
			return cb_withAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_;
		}

		/// <summary>
		/// Java calls to withAddedCatch on a C# subclass land here. p0 is wrapped as a Type without
		/// taking ownership, the abstract WithAddedCatch override builds the result, and
		/// ToLocalJniHandle hands that Insn back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Type.Type p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Type.Type> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithAddedCatch (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='withAddedCatch' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedCatch", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithAddedCatch_Lcom_google_dexmaker_dx_rop_type_Type_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithAddedCatch (global::Com.Google.Dexmaker.DX.Rop.Type.Type p0);

		/// <summary>
		/// Holds the delegate for the two-argument WithNewRegisters bridge and is filled on first
		/// use by the getter below.
		/// </summary>
		static Delegate cb_withNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type Func&lt;IntPtr, IntPtr, IntPtr, IntPtr, IntPtr&gt; mirrors the
		/// handler: environment, receiver, RegisterSpec, RegisterSpecList, and the returned
		/// reference.
		/// </summary>
		static Delegate GetWithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler ()
		{
			if (cb_withNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ == null)
				cb_withNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_);
			return cb_withNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_;
		}

		/// <summary>
		/// Each argument is converted to its own wrapper type with DoNotTransfer before the
		/// override runs. The order must follow the JNI signature: p0 is the RegisterSpec and p1
		/// the RegisterSpecList, so swapping them would produce the wrong casts.
		/// </summary>
		static IntPtr n_WithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithNewRegisters (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='withNewRegisters' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("withNewRegisters", "(Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithNewRegisters_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithNewRegisters (global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1);

		static Delegate cb_withRegisterOffset_I;
#pragma warning disable 0169
		static Delegate GetWithRegisterOffset_IHandler ()
		{
			// The cast to Func<IntPtr, IntPtr, int, IntPtr> must match n_WithRegisterOffset_I:
			// environment, receiver, the int offset, and the returned reference.
			if (cb_withRegisterOffset_I == null)
				cb_withRegisterOffset_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithRegisterOffset_I);
			return cb_withRegisterOffset_I;
		}

		/// <summary>
		/// The offset arrives as a plain JNI int and needs no wrapping. For example, Java calling
		/// withRegisterOffset(3) reaches WithRegisterOffset(3) unchanged, and the Insn the override
		/// returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_WithRegisterOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithRegisterOffset (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='withRegisterOffset' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("withRegisterOffset", "(I)Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithRegisterOffset_IHandler")]
		public abstract global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithRegisterOffset (int p0);

		/// <summary>
		/// Holds the delegate for n_WithSourceLiteral and is filled on first use by
		/// GetWithSourceLiteralHandler.
		/// </summary>
		static Delegate cb_withSourceLiteral;
#pragma warning disable 0169
		static Delegate GetWithSourceLiteralHandler ()
		{
			if (cb_withSourceLiteral == null)
				cb_withSourceLiteral = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_WithSourceLiteral);
			return cb_withSourceLiteral;
		}

		/// <summary>
		/// Lets Java calls to withSourceLiteral reach a C# override of the virtual
		/// WithSourceLiteral, then returns the resulting Insn as a new local reference.
		/// </summary>
		static IntPtr n_WithSourceLiteral (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Rop.Code.Insn __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithSourceLiteral ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/method[@name='withSourceLiteral' and count(parameter)=0]"
		[Register ("withSourceLiteral", "()Lcom/google/dexmaker/dx/rop/code/Insn;", "GetWithSourceLiteralHandler")]
		public virtual unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Insn WithSourceLiteral ()
		{
			// The virtual invoke runs any Java override. For a C# subclass calling
			// base.WithSourceLiteral, _members runs the Java Insn body non-virtually instead. The
			// result is wrapped with TransferLocalRef.
			const string __id = "withSourceLiteral.()Lcom/google/dexmaker/dx/rop/code/Insn;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/constructor[@name='Insn' and count(parameter)=4 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.SourcePosition'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[4][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("\u002e\u0063\u0074\u006F\u0072", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", "")]
		public unsafe Insn (global::Com.Google.Dexmaker.DX.Rop.Code.Rop opcode, global::Com.Google.Dexmaker.DX.Rop.Code.SourcePosition position, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec result, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList sources) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call creates a wrapper with no Java object yet. A non-zero Handle at this
			// point means the object was created from the Java side and the runtime is running
			// this constructor only to attach the C# peer. In that case, creating a second Java
			// object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four argument slots in the order of the Java constructor signature: opcode,
				// position, result, sources. A null argument becomes a Java null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (opcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) opcode).Handle);
				__args [1] = new JniArgumentValue (position == null ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [2] = new JniArgumentValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [3] = new JniArgumentValue (sources == null ? IntPtr.Zero : ((global::Java.Lang.Object) sources).Handle);
				// GetType() returns the runtime type. For a C# subclass, StartCreateInstance
				// therefore targets that subclass's Java counterpart rather than the abstract Java
				// Insn, which is what lets Java calls reach the subclass overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", GetType (), __args);
				// StartCreateInstance may only allocate the Java object, and FinishCreateInstance
				// then runs the Java constructor. Registering the handle in between lets any
				// callback made during that constructor find this C# peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/SourcePosition;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/Insn$BaseVisitor", DoNotGenerateAcw=true)]
		public class BaseVisitor : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitFillArrayDataInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.FillArrayDataInsn']]"
			[Register ("visitFillArrayDataInsn", "(Lcom/google/dexmaker/dx/rop/code/FillArrayDataInsn;)V", "GetVisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_Handler")]
			public virtual unsafe void VisitFillArrayDataInsn (global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn insn)
			{
				// BaseVisitor implements IVisitor with bodies that run the Java BaseVisitor
				// methods, so a C# visitor can derive from it and override only the cases it
				// handles. This call uses virtual dispatch. When invoked on a C# subclass,
				// _members runs the Java body non-virtually. A null insn is sent as a Java null.
				const string __id = "visitFillArrayDataInsn.(Lcom/google/dexmaker/dx/rop/code/FillArrayDataInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			/// <summary>
			/// Holds the delegate for the BaseVisitor FillArrayDataInsn bridge. Each of the six
			/// visit methods has its own field of this kind.
			/// </summary>
			static Delegate cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_;
#pragma warning disable 0169
			static Delegate GetVisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_Handler ()
			{
				if (cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ == null)
					cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_);
				return cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_;
			}

			/// <summary>
			/// Java calls on a C# BaseVisitor subclass peer come here. The receiver and the
			/// FillArrayDataInsn argument are looked up without taking ownership, and the C#
			/// virtual decides what happens.
			/// </summary>
			static void n_VisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitFillArrayDataInsn (insn);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitPlainCstInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.PlainCstInsn']]"
			[Register ("visitPlainCstInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainCstInsn;)V", "GetVisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_Handler")]
			public virtual unsafe void VisitPlainCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn insn)
			{
				// Same shape as VisitFillArrayDataInsn, reaching the Java visitPlainCstInsn. Only
				// the id string and the argument type differ.
				const string __id = "visitPlainCstInsn.(Lcom/google/dexmaker/dx/rop/code/PlainCstInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_;
#pragma warning disable 0169
			static Delegate GetVisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_Handler ()
			{
				if (cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ == null)
					cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_);
				return cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_;
			}

			/// <summary>
			/// Routes Java visitPlainCstInsn calls to the C# virtual, passing a PlainCstInsn
			/// wrapper that does not own the reference.
			/// </summary>
			static void n_VisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitPlainCstInsn (insn);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitPlainInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.PlainInsn']]"
			[Register ("visitPlainInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainInsn;)V", "GetVisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_Handler")]
			public virtual unsafe void VisitPlainInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn insn)
			{
				// Calls the Java visitPlainInsn through the same virtual route. A null insn
				// becomes IntPtr.Zero.
				const string __id = "visitPlainInsn.(Lcom/google/dexmaker/dx/rop/code/PlainInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_;
#pragma warning disable 0169
			static Delegate GetVisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_Handler ()
			{
				if (cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ == null)
					cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_);
				return cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_;
			}

			/// <summary>
			/// Bridges Java visitPlainInsn to the C# override, looking up both objects with
			/// DoNotTransfer.
			/// </summary>
			static void n_VisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitPlainInsn (insn);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitSwitchInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SwitchInsn']]"
			[Register ("visitSwitchInsn", "(Lcom/google/dexmaker/dx/rop/code/SwitchInsn;)V", "GetVisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_Handler")]
			public virtual unsafe void VisitSwitchInsn (global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn insn)
			{
				// Reaches the Java visitSwitchInsn. The single argument slot holds the SwitchInsn
				// handle, or zero for null.
				const string __id = "visitSwitchInsn.(Lcom/google/dexmaker/dx/rop/code/SwitchInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_;
#pragma warning disable 0169
			static Delegate GetVisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_Handler ()
			{
				if (cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ == null)
					cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_);
				return cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_;
			}

			/// <summary>
			/// Java calls to visitSwitchInsn on a subclass peer arrive here and run the C#
			/// VisitSwitchInsn.
			/// </summary>
			static void n_VisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitSwitchInsn (insn);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitThrowingCstInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.ThrowingCstInsn']]"
			[Register ("visitThrowingCstInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingCstInsn;)V", "GetVisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_Handler")]
			public virtual unsafe void VisitThrowingCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn insn)
			{
				// Reaches the Java visitThrowingCstInsn with the same stack-allocated one-slot
				// buffer.
				const string __id = "visitThrowingCstInsn.(Lcom/google/dexmaker/dx/rop/code/ThrowingCstInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_;
#pragma warning disable 0169
			static Delegate GetVisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_Handler ()
			{
				if (cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ == null)
					cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_);
				return cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_;
			}

			/// <summary>
			/// Bridges Java visitThrowingCstInsn to the C# override.
			/// </summary>
			static void n_VisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitThrowingCstInsn (insn);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/method[@name='visitThrowingInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.ThrowingInsn']]"
			[Register ("visitThrowingInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingInsn;)V", "GetVisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_Handler")]
			public virtual unsafe void VisitThrowingInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn insn)
			{
				// Reaches the Java visitThrowingInsn, the last of the six visit cases BaseVisitor
				// forwards.
				const string __id = "visitThrowingInsn.(Lcom/google/dexmaker/dx/rop/code/ThrowingInsn;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (insn == null ? IntPtr.Zero : ((global::Java.Lang.Object) insn).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}

			static Delegate cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_;
#pragma warning disable 0169
			static Delegate GetVisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_Handler ()
			{
				if (cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ == null)
					cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_);
				return cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_;
			}

			/// <summary>
			/// Bridges Java visitThrowingInsn to the C# override, so all six visit cases can be
			/// overridden from C#.
			/// </summary>
			static void n_VisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_insn)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.BaseVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn insn = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn> (native_insn, JniHandleOwnership.DoNotTransfer);
				__this.VisitThrowingInsn (insn);
			}
#pragma warning restore 0169

			/// <summary>
			/// Keyed by the nested Java class name, written with its $ separator, and by the C#
			/// type. Every InstanceMethods call in BaseVisitor resolves its method against this
			/// table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/Insn$BaseVisitor", typeof (BaseVisitor));

			/// <summary>
			/// The JNI class reference held by _members. It belongs to that table and is not a new
			/// reference, so callers must not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// C# type this wrapper binds, so it can tell the bound type apart from C# subclasses
			/// of it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java BaseVisitor that already exists. transfer says
			/// whether the wrapper takes over the given reference.
			/// </summary>
			protected BaseVisitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/class[@name='BaseVisitor']/constructor[@name='Insn.BaseVisitor' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BaseVisitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the object was made from the Java side and this constructor
				// only attaches the peer. Otherwise it creates the Java object through the
				// no-argument ()V constructor, in the same start, set-handle, finish order as the
				// Insn constructor.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']"
		[Register ("com/google/dexmaker/dx/rop/code/Insn$Visitor", "", "Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker")]
		public interface IVisitor : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitFillArrayDataInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.FillArrayDataInsn']]"
			[Register ("visitFillArrayDataInsn", "(Lcom/google/dexmaker/dx/rop/code/FillArrayDataInsn;)V", "GetVisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitFillArrayDataInsn (global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitPlainCstInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.PlainCstInsn']]"
			[Register ("visitPlainCstInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainCstInsn;)V", "GetVisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitPlainCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitPlainInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.PlainInsn']]"
			[Register ("visitPlainInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainInsn;)V", "GetVisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitPlainInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitSwitchInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.SwitchInsn']]"
			[Register ("visitSwitchInsn", "(Lcom/google/dexmaker/dx/rop/code/SwitchInsn;)V", "GetVisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitSwitchInsn (global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitThrowingCstInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.ThrowingCstInsn']]"
			[Register ("visitThrowingCstInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingCstInsn;)V", "GetVisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitThrowingCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/class[@name='Insn']/interface[@name='Visitor']/method[@name='visitThrowingInsn' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.code.ThrowingInsn']]"
			[Register ("visitThrowingInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingInsn;)V", "GetVisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_Handler:Com.Google.Dexmaker.DX.Rop.Code.Insn/IVisitorInvoker, AlleriaSdk.Droid")]
			void VisitThrowingInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn p0);

		}

		/// <summary>
		/// Wraps a Java object that implements Visitor but has no C# class of its own, so it can be
		/// handled as an IVisitor. Every visit call goes back to that Java object through JNI. No
		/// Java class is produced for this wrapper, because it only ever represents existing Java
		/// objects.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/Insn$Visitor", DoNotGenerateAcw=true)]
		internal class IVisitorInvoker : global::Java.Lang.Object, IVisitor {
			/// <summary>
			/// The Visitor interface class held by _members, used only by Validate. It is distinct
			/// from the per-instance class_ref below.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface, since that is the
			/// class the method IDs below are looked up on.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// A global reference to the wrapped object's runtime class. It is taken in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the existing wrapper for handle, or builds one through the runtime's lookup.
			/// transfer decides who owns handle afterwards.
			/// </summary>
			public static IVisitor GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IVisitor> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. A handle to an
			/// object that does not implement Visitor therefore throws InvalidCastException naming
			/// the object's class, and no wrapper is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.rop.code.Insn.Visitor"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only if it is still set and then zeroes the
			/// field, so a second Dispose does not delete it again. base.Dispose then releases the
			/// object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid in the current
				// native frame. A global copy stays usable for later calls from any thread, and
				// the local one is dropped right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Holds the delegate for the invoker-side FillArrayDataInsn handler. IVisitor's
			/// Register attribute names its getter as the connector.
			/// </summary>
			static Delegate cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_;
#pragma warning disable 0169
			static Delegate GetVisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_Handler ()
			{
				if (cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ == null)
					cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_);
				return cb_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_;
			}

			/// <summary>
			/// When a C# class implements IVisitor and is registered with Java, Java calls on its
			/// peer are routed here. __this is that C# implementation, and p0 is wrapped without
			/// taking ownership.
			/// </summary>
			static void n_VisitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitFillArrayDataInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance and filled on the first call, where zero means not
			/// looked up yet. GetMethodID on class_ref finds the method on the object's actual
			/// class, including inherited ones.
			/// </summary>
			IntPtr id_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_;
			public unsafe void VisitFillArrayDataInsn (global::Com.Google.Dexmaker.DX.Rop.Code.FillArrayDataInsn p0)
			{
				if (id_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ == IntPtr.Zero)
					id_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_ = JNIEnv.GetMethodID (class_ref, "visitFillArrayDataInsn", "(Lcom/google/dexmaker/dx/rop/code/FillArrayDataInsn;)V");
				// JValue(p0) carries p0's Java handle. CallVoidMethod dispatches virtually, so the
				// Java object's own visitFillArrayDataInsn runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitFillArrayDataInsn_Lcom_google_dexmaker_dx_rop_code_FillArrayDataInsn_, __args);
			}

			static Delegate cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_;
#pragma warning disable 0169
			static Delegate GetVisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_Handler ()
			{
				if (cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ == null)
					cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_);
				return cb_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_;
			}

			static void n_VisitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitPlainCstInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the visitPlainCstInsn method ID, filled the first time
			/// VisitPlainCstInsn runs.
			/// </summary>
			IntPtr id_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_;
			public unsafe void VisitPlainCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainCstInsn p0)
			{
				if (id_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ == IntPtr.Zero)
					id_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_ = JNIEnv.GetMethodID (class_ref, "visitPlainCstInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainCstInsn;)V");
				// Same virtual JNI call as VisitFillArrayDataInsn, with a PlainCstInsn argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitPlainCstInsn_Lcom_google_dexmaker_dx_rop_code_PlainCstInsn_, __args);
			}

			static Delegate cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_;
#pragma warning disable 0169
			static Delegate GetVisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_Handler ()
			{
				if (cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ == null)
					cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_);
				return cb_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_;
			}

			static void n_VisitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitPlainInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the visitPlainInsn method ID, looked up on class_ref on first
			/// use.
			/// </summary>
			IntPtr id_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_;
			public unsafe void VisitPlainInsn (global::Com.Google.Dexmaker.DX.Rop.Code.PlainInsn p0)
			{
				if (id_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ == IntPtr.Zero)
					id_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_ = JNIEnv.GetMethodID (class_ref, "visitPlainInsn", "(Lcom/google/dexmaker/dx/rop/code/PlainInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitPlainInsn_Lcom_google_dexmaker_dx_rop_code_PlainInsn_, __args);
			}

			static Delegate cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_;
#pragma warning disable 0169
			static Delegate GetVisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_Handler ()
			{
				if (cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ == null)
					cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_);
				return cb_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_;
			}

			static void n_VisitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitSwitchInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the visitSwitchInsn method ID. It is reset only by building a
			/// new invoker.
			/// </summary>
			IntPtr id_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_;
			public unsafe void VisitSwitchInsn (global::Com.Google.Dexmaker.DX.Rop.Code.SwitchInsn p0)
			{
				if (id_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ == IntPtr.Zero)
					id_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_ = JNIEnv.GetMethodID (class_ref, "visitSwitchInsn", "(Lcom/google/dexmaker/dx/rop/code/SwitchInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitSwitchInsn_Lcom_google_dexmaker_dx_rop_code_SwitchInsn_, __args);
			}

			static Delegate cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_;
#pragma warning disable 0169
			static Delegate GetVisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_Handler ()
			{
				if (cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ == null)
					cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_);
				return cb_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_;
			}

			static void n_VisitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitThrowingCstInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the visitThrowingCstInsn method ID, resolved lazily against
			/// the wrapped object's class.
			/// </summary>
			IntPtr id_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_;
			public unsafe void VisitThrowingCstInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingCstInsn p0)
			{
				if (id_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ == IntPtr.Zero)
					id_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_ = JNIEnv.GetMethodID (class_ref, "visitThrowingCstInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingCstInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitThrowingCstInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingCstInsn_, __args);
			}

			static Delegate cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_;
#pragma warning disable 0169
			static Delegate GetVisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_Handler ()
			{
				if (cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ == null)
					cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_VisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_);
				return cb_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_;
			}

			static void n_VisitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Insn.IVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.VisitThrowingInsn (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the visitThrowingInsn method ID. With this one, all six visit
			/// methods cache their IDs lazily.
			/// </summary>
			IntPtr id_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_;
			public unsafe void VisitThrowingInsn (global::Com.Google.Dexmaker.DX.Rop.Code.ThrowingInsn p0)
			{
				if (id_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ == IntPtr.Zero)
					id_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_ = JNIEnv.GetMethodID (class_ref, "visitThrowingInsn", "(Lcom/google/dexmaker/dx/rop/code/ThrowingInsn;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_visitThrowingInsn_Lcom_google_dexmaker_dx_rop_code_ThrowingInsn_, __args);
			}

			/// <summary>
			/// Keyed by the Visitor interface name and the invoker type. It supplies java_class_ref
			/// for Validate and the managed type for ThresholdType.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/rop/code/Insn$Visitor", typeof (IVisitorInvoker));
		}

		/// <summary>
		/// The table that every call in Insn goes through. It is keyed by the Java class name and
		/// the C# type, and it looks up and caches methods by their name.signature id strings.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/rop/code/Insn", typeof (Insn));

		/// <summary>
		/// The Java Insn class reference held by _members. It is shared, so callers must not delete
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Like BaseVisitor's overrides, these report the bound Java Insn class and C# type to the
		/// Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Insn that already exists, for example a result
		/// returned from Copy or WithAddedCatch. transfer says whether the wrapper owns
		/// javaReference.
		/// </summary>
		protected Insn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
