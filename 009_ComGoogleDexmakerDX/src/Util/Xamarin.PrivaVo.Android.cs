/*
 * Exposes the static methods of the Java class com/google/dexmaker/dx/util/Bits to C#, so that
 * each call is marshalled through JNI to the Java method with the same name and signature. Every
 * method that takes an int[] copies the managed array into a new Java array, makes the call, and
 * then, in a finally block, copies the Java array back into the caller's array and frees the local
 * reference. This way, writes made on the Java side reach the caller. All lookups go through the
 * shared static _members, which pairs the Java class name with this managed type.
 */
using System;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Util {

	/// <summary>
	/// The attribute binds this type to the Java class by its JNI name. DoNotGenerateAcw=true stops
	/// an Android callable wrapper from being generated, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/Bits", DoNotGenerateAcw=true)]
	public sealed class Bits : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class, taken from the shared _members, for binding
		/// code that needs the raw class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members to the base Java.Lang.Object, so that instance-level member
		/// lookups resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, gives the base class the Java class handle and managed type
		/// that mark where this binding sits in the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. transfer tells the base constructor whether to take
		/// over, copy or leave the handle's ownership. The constructor is internal, so only the
		/// runtime or binding code creates instances.
		/// </summary>
		internal Bits (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='anyInRange' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("anyInRange", "([III)Z", "")]
		public static unsafe bool AnyInRange (int[] bits, int start, int end)
		{
			// The managed array is copied into a fresh Java int array. Later reads by Java see a
			// snapshot, and Java writes land in this copy until the finally block copies them
			// back.
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				// One argument slot for each parameter, in the order the JNI signature "([III)Z"
				// lists them: the array handle, then start, then end.
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [3];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (start);
				__jnienv_args [2] = new JniArgumentValue (end);
				// The key string joins the Java method name and its JNI signature, and the
				// signature is what picks the right overload.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("anyInRange.([III)Z", __jnienv_args);
				return __result;
			} finally {
				// The copy-back runs in finally, so the caller's array is refreshed and the local
				// reference is freed even when the Java method throws. It is skipped when the
				// caller passed null.
				if (bits != null) {
					// The copy must come before DeleteLocalRef, because the handle is invalid once
					// deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='bitCount' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("bitCount", "([I)I", "")]
		public static unsafe int BitCount (int[] bits)
		{
			// Same marshalling pattern as AnyInRange, with the array as the only argument.
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [1];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				int __result = _members.StaticMethods.InvokeInt32Method ("bitCount.([I)I", __jnienv_args);
				return __result;
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='clear' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("clear", "([II)V", "")]
		public static unsafe void Clear (int[] bits, int idx)
		{
			// Clear returns nothing from Java, so its effect on the array reaches the caller only
			// through the CopyArray in the finally block.
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (idx);
				_members.StaticMethods.InvokeVoidMethod ("clear.([II)V", __jnienv_args);
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='findFirst' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("findFirst", "(II)I", "")]
		public static unsafe int FindFirst (int value, int idx)
		{
			// This overload takes only primitives, so no Java array is created and no try/finally
			// cleanup is needed.
			JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
			__jnienv_args [0] = new JniArgumentValue (value);
			__jnienv_args [1] = new JniArgumentValue (idx);
			// The signature "(II)I" keeps this call apart from the "([II)I" overload below, even
			// though both are named findFirst.
			int __result = _members.StaticMethods.InvokeInt32Method ("findFirst.(II)I", __jnienv_args);
			return __result;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='findFirst' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("findFirst", "([II)I", "")]
		public static unsafe int FindFirst (int[] bits, int idx)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (idx);
				// The array overload of findFirst: its key "findFirst.([II)I" differs from the int
				// overload's only in the first parameter type.
				int __result = _members.StaticMethods.InvokeInt32Method ("findFirst.([II)I", __jnienv_args);
				return __result;
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='get' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("get", "([II)Z", "")]
		public static unsafe bool Get (int[] bits, int idx)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (idx);
				// The Java boolean result is returned directly. The array is still copied back,
				// even though only the return value is used here.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("get.([II)Z", __jnienv_args);
				return __result;
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='getMax' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("getMax", "([I)I", "")]
		public static unsafe int GetMax (int[] bits)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [1];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				// Same pattern as BitCount: a single array argument and an int result.
				int __result = _members.StaticMethods.InvokeInt32Method ("getMax.([I)I", __jnienv_args);
				return __result;
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("isEmpty", "([I)Z", "")]
		public static unsafe bool IsEmpty (int[] bits)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [1];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				// Same pattern as Get, but with the array as the only argument.
				bool __result = _members.StaticMethods.InvokeBooleanMethod ("isEmpty.([I)Z", __jnienv_args);
				return __result;
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='makeBitSet' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("makeBitSet", "(I)[I", "")]
		public static unsafe int[] MakeBitSet (int max)
		{
			// Only an int goes in, so no array has to be marshalled into the call.
			JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [1];
			__jnienv_args [0] = new JniArgumentValue (max);
			// InvokeObjectMethod returns a local reference to a Java int[]. GetArray with
			// TransferLocalRef builds a managed int[] of element type int from it and takes over
			// that reference, so nothing else needs deleting here.
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("makeBitSet.(I)[I", __jnienv_args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='or' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register ("or", "([I[I)V", "")]
		public static unsafe void Or (int[] a, int[] b)
		{
			// Both arguments are copied to separate Java arrays before the call. If a and b are
			// the same managed array, Java sees two distinct copies.
			IntPtr native_a = global::Android.Runtime.JNIEnv.NewArray (a);
			IntPtr native_b = global::Android.Runtime.JNIEnv.NewArray (b);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
				__jnienv_args [0] = new JniArgumentValue (native_a);
				__jnienv_args [1] = new JniArgumentValue (native_b);
				_members.StaticMethods.InvokeVoidMethod ("or.([I[I)V", __jnienv_args);
			} finally {
				// Each array is guarded and released on its own, so a null a does not stop b from
				// being copied back and freed. a is copied back before b, so if both refer to one
				// managed array, b's contents are what remain.
				if (a != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_a, a);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_a);
				}
				if (b != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_b, b);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_b);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("set", "([II)V", "")]
		public static unsafe void Set (int[] bits, int idx)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [2];
				// The array handle goes first and the index second, as the signature "([II)V"
				// requires.
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (idx);
				_members.StaticMethods.InvokeVoidMethod ("set.([II)V", __jnienv_args);
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='set' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("set", "([IIZ)V", "")]
		public static unsafe void Set (int[] bits, int idx, bool value)
		{
			// Same marshalling as the two-argument Set, with one more argument slot for value.
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [3];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				__jnienv_args [1] = new JniArgumentValue (idx);
				// The C# bool is passed as a JNI boolean, matching the Z in "([IIZ)V".
				__jnienv_args [2] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod ("set.([IIZ)V", __jnienv_args);
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='Bits']/method[@name='toHuman' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("toHuman", "([I)Ljava/lang/String;", "")]
		public static unsafe string ToHuman (int[] bits)
		{
			IntPtr native_bits = global::Android.Runtime.JNIEnv.NewArray (bits);
			try {
				JniArgumentValue* __jnienv_args = stackalloc JniArgumentValue [1];
				__jnienv_args [0] = new JniArgumentValue (native_bits);
				// The result comes back as a JNI object reference to a java.lang.String.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toHuman.([I)Ljava/lang/String;", __jnienv_args);
				// GetString converts the Java string to a managed string and, through
				// TransferLocalRef, takes over and releases the local reference. This happens
				// before the finally block frees the array.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bits != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bits, bits);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bits);
				}
			}
		}

		/// <summary>
		/// This shared lookup table is used by every static call and by the handle and type
		/// properties above. As a static readonly initializer, it is set up before any of those
		/// members first use it, even though it is declared last.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/util/Bits", typeof (Bits));
	}
}
