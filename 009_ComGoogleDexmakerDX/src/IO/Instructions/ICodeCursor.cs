/*
 * Lets managed code call a Java object that implements the CodeCursor interface, and lets Java
 * call back into a managed implementation of it. Construction first checks that the handle is an
 * instance of the interface, then keeps a global reference to the object's actual class. Each
 * outgoing method looks up its JNI method ID on that class on first call, caches it per instance
 * and calls through it. The static Get...Handler methods lazily build one cached delegate per
 * method, whose n_ target finds the managed peer for the Java object and calls the matching
 * interface method. Dispose frees the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']"
	[Register ("com/google/dexmaker/dx/io/instructions/CodeCursor", DoNotGenerateAcw=true)]
	internal class ICodeCursorInvoker : Java.Lang.Object, ICodeCursor {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method ID lookups; set
		/// in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a handle to an ICodeCursor peer through the binding runtime, applying the given
		/// ownership.
		/// </summary>
		public static ICodeCursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ICodeCursor> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle that is not a CodeCursor instance
		/// throws InvalidCastException, naming its actual class, before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.io.instructions.CodeCursor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes the field, so a second Dispose
			// does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICodeCursorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is promoted to a global one so it stays
			// valid after this call, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_baseAddressForCursor;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate on first use and reuses it afterwards; Java reaches
		/// n_BaseAddressForCursor through it.
		/// </summary>
		static Delegate GetBaseAddressForCursorHandler ()
		{
			if (cb_baseAddressForCursor == null)
				cb_baseAddressForCursor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BaseAddressForCursor);
			return cb_baseAddressForCursor;
		}

		/// <summary>
		/// Finds the managed peer for the Java object without taking ownership of the reference JNI
		/// passed in, then returns its result to Java.
		/// </summary>
		static int n_BaseAddressForCursor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BaseAddressForCursor ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; it stays zero until the first call.
		/// </summary>
		IntPtr id_baseAddressForCursor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='baseAddressForCursor' and count(parameter)=0]"
		public unsafe int BaseAddressForCursor ()
		{
			// Looked up against the object's own class, not the interface class.
			if (id_baseAddressForCursor == IntPtr.Zero)
				id_baseAddressForCursor = JNIEnv.GetMethodID (class_ref, "baseAddressForCursor", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_baseAddressForCursor);
		}

		static Delegate cb_cursor;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern, for cursor.
		/// </summary>
		static Delegate GetCursorHandler ()
		{
			if (cb_cursor == null)
				cb_cursor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Cursor);
			return cb_cursor;
		}

		static int n_Cursor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cursor ();
		}
#pragma warning restore 0169

		IntPtr id_cursor;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='cursor' and count(parameter)=0]"
		public unsafe int Cursor ()
		{
			if (id_cursor == IntPtr.Zero)
				id_cursor = JNIEnv.GetMethodID (class_ref, "cursor", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_cursor);
		}

		static Delegate cb_setBaseAddress_II;
#pragma warning disable 0169
		static Delegate GetSetBaseAddress_IIHandler ()
		{
			if (cb_setBaseAddress_II == null)
				cb_setBaseAddress_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetBaseAddress_II);
			return cb_setBaseAddress_II;
		}

		/// <summary>
		/// Passes both int arguments, in order, to the managed SetBaseAddress.
		/// </summary>
		static void n_SetBaseAddress_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBaseAddress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setBaseAddress_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='setBaseAddress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe void SetBaseAddress (int p0, int p1)
		{
			if (id_setBaseAddress_II == IntPtr.Zero)
				id_setBaseAddress_II = JNIEnv.GetMethodID (class_ref, "setBaseAddress", "(II)V");
			// The two ints go in a JValue array in the order of the (II)V signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_setBaseAddress_II, __args);
		}

		/// <summary>
		/// Peer members for the interface type; its class handle is what Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/io/instructions/CodeCursor", typeof (ICodeCursorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the CodeCursor interface class, unlike the class_ref field, which holds the
		/// wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the concrete class held in class_ref rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
