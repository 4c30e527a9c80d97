/*
 * Wraps a Java list object that is created with an int size, read and written by index through
 * protected Get0, GetOrNull0 and Set0, and measured with Size. It inherits mutability control and
 * renders itself as text through ToHuman and a three-string ToString. Calls run both ways. The
 * virtual ShrinkToFit, ToHuman and ToString call into Java. Each of them also has a cached
 * delegate and an n_ callback, named in its Register attribute, through which Java can reach a
 * managed override. The index methods and Size use non-virtual calls and have no callback, so they
 * always run this Java class's own code. The constructor builds the Java object in two steps, with
 * the handle set in between.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/FixedSizeList", DoNotGenerateAcw=true)]
	public partial class FixedSizeList : global::Com.Google.Dexmaker.DX.Util.MutabilityControl, global::Com.Google.Dexmaker.DX.Util.IToHuman {
		/// <summary>
		/// Single lookup table for this class's Java methods and constructor, keyed by
		/// "name.signature" strings.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/util/FixedSizeList", typeof (FixedSizeList));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's own Java class handle and managed type, marking where this type
		/// ends and a managed subclass would begin.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new object; protected so subclasses
		/// can chain to it.
		/// </summary>
		protected FixedSizeList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached connector delegate for shrinkToFit, built on first request and then reused for
		/// every callback.
		/// </summary>
		static Delegate cb_shrinkToFit;
#pragma warning disable 0169
		/// <summary>
		/// Named in ShrinkToFit's Register attribute; it hands Java the delegate to call when a
		/// managed subclass overrides that method.
		/// </summary>
		static Delegate GetShrinkToFitHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ShrinkToFit with the runtime's exception
			// handling for JNI callbacks before it is cached.
			if (cb_shrinkToFit == null)
				cb_shrinkToFit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShrinkToFit);
			return cb_shrinkToFit;
		}

		/// <summary>
		/// Called from Java: jnienv is the JNI environment pointer and native__this is the Java
		/// object whose managed peer gets the call.
		/// </summary>
		static void n_ShrinkToFit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming reference belongs to the Java caller, so looking
			// up the peer must not delete it.
			global::Com.Google.Dexmaker.DX.Util.FixedSizeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.FixedSizeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual member, so a managed override of ShrinkToFit is the code
			// that runs.
			__this.ShrinkToFit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='shrinkToFit' and count(parameter)=0]"
		[Register ("shrinkToFit", "()V", "GetShrinkToFitHandler")]
		public virtual unsafe void ShrinkToFit ()
		{
			// InvokeVirtualVoidMethod uses Java virtual dispatch for instances of exactly this
			// type and a non-virtual call for managed subclasses, so a subclass calling
			// base.ShrinkToFit reaches the Java implementation instead of looping back into its
			// own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("shrinkToFit.()V", this, null);
		}

		/// <summary>
		/// Cached connector delegate for the no-argument toHuman, kept apart from the
		/// three-argument overload because the two have different JNI signatures.
		/// </summary>
		static Delegate cb_toHuman;
#pragma warning disable 0169
		static Delegate GetToHumanHandler ()
		{
			if (cb_toHuman == null)
				cb_toHuman = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToHuman);
			return cb_toHuman;
		}

		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.Util.FixedSizeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.FixedSizeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string that is returned to the Java caller as
			// its result, so it is not deleted here.
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public virtual unsafe string ToHuman ()
		{
			// TransferLocalRef lets GetString copy the returned Java string and release its local
			// reference in one step.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("toHuman.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_toHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_toHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_toHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// native_prefix, native_separator and native_suffix arrive as Java string references in
		/// the order of the JNI signature.
		/// </summary>
		static IntPtr n_ToHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix, IntPtr native_separator, IntPtr native_suffix)
		{
			global::Com.Google.Dexmaker.DX.Util.FixedSizeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.FixedSizeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java argument is copied to a managed string without taking ownership; the
			// references stay with the Java caller.
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			string separator = JNIEnv.GetString (native_separator, JniHandleOwnership.DoNotTransfer);
			string suffix = JNIEnv.GetString (native_suffix, JniHandleOwnership.DoNotTransfer);
			// The managed override's string goes back to Java as a fresh reference that the Java
			// caller now owns.
			IntPtr __ret = JNIEnv.NewString (__this.ToHuman (prefix, separator, suffix));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='toHuman' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("toHuman", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetToHuman_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ToHuman (string prefix, string separator, string suffix)
		{
			// Each argument becomes its own Java local reference; all three stay alive until the
			// Java call returns and are deleted together in the finally.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			IntPtr native_separator = JNIEnv.NewString (separator);
			IntPtr native_suffix = JNIEnv.NewString (suffix);
			try {
				// Slots follow the signature
				// (Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;:
				// prefix first, then separator, then suffix, with a String result.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_prefix);
				__args [1] = new JniArgumentValue (native_separator);
				__args [2] = new JniArgumentValue (native_suffix);
				// Virtual dispatch as in ShrinkToFit, so a subclass's base call goes to the Java
				// implementation rather than back into its own override.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("toHuman.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
				JNIEnv.DeleteLocalRef (native_separator);
				JNIEnv.DeleteLocalRef (native_suffix);
			}
		}

		/// <summary>
		/// Separate cached delegate for the three-argument toString; its Java signature differs
		/// from the no-argument toString every Java object has.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_ToString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_prefix, IntPtr native_separator, IntPtr native_suffix)
		{
			// Same unpacking as the three-argument ToHuman callback, but it forwards to ToString,
			// so a managed override of either method is reached only through its own handler.
			global::Com.Google.Dexmaker.DX.Util.FixedSizeList __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.FixedSizeList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string prefix = JNIEnv.GetString (native_prefix, JniHandleOwnership.DoNotTransfer);
			string separator = JNIEnv.GetString (native_separator, JniHandleOwnership.DoNotTransfer);
			string suffix = JNIEnv.GetString (native_suffix, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ToString (prefix, separator, suffix));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='toString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string prefix, string separator, string suffix)
		{
			// A new three-parameter overload, not an override of object.ToString(); the
			// marshalling and cleanup match the three-argument ToHuman.
			IntPtr native_prefix = JNIEnv.NewString (prefix);
			IntPtr native_separator = JNIEnv.NewString (separator);
			IntPtr native_suffix = JNIEnv.NewString (suffix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_prefix);
				__args [1] = new JniArgumentValue (native_separator);
				__args [2] = new JniArgumentValue (native_suffix);
				// Keyed by the full toString signature so that Java resolves the three-String
				// overload and not the inherited no-argument toString.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("toString.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
				JNIEnv.DeleteLocalRef (native_separator);
				JNIEnv.DeleteLocalRef (native_suffix);
			}
		}

		/// <summary>
		/// Protected and non-virtual: the empty connector string means Java has no handler through
		/// which to reach a managed override of get0.
		/// </summary>
		[Register ("get0", "(I)Ljava/lang/Object;", "")]
		protected unsafe global::Java.Lang.Object Get0 (int n)
		{
			// The index n goes in unchanged as the signature's single int; any bounds check
			// happens on the Java side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			// InvokeNonvirtualObjectMethod always runs FixedSizeList's own Java get0; GetObject
			// takes over the returned local reference and gives null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("get0.(I)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same call shape as Get0 but against getOrNull0, so which indices give null is decided
		/// entirely by the Java method.
		/// </summary>
		[Register ("getOrNull0", "(I)Ljava/lang/Object;", "")]
		protected unsafe global::Java.Lang.Object GetOrNull0 (int n)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (n);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOrNull0.(I)Ljava/lang/Object;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Registered as the Java constructor with signature (I)V, which takes one int and returns
		/// nothing.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe FixedSizeList (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating
			// another would leave two Java objects; the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// GetType() rather than typeof(FixedSizeList) lets a managed subclass get a Java
			// object of its own registered class, allocated but not yet constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance, which receives this and needs
			// its Java reference to run the (I)V constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='set0' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("set0", "(ILjava/lang/Object;)V", "")]
		protected unsafe void Set0 (int n, global::Java.Lang.Object obj)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (n);
			// A null obj is passed to Java as a null reference; whether the list accepts it is up
			// to the Java set0.
			__args [1] = new JniArgumentValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("set0.(ILjava/lang/Object;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='FixedSizeList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			// Non-virtual like the index methods, so Size always runs this class's Java size even
			// if a subclass defines its own.
			global::System.Int32 __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("size.()I", this, null);
			return __rm;
		}

	}
}
