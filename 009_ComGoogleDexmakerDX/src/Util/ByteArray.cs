/*
 * Exposes a Java byte-array view class and its nested types to managed code through JNI. Each
 * managed member packs its arguments into a JniArgumentValue buffer, looks up the Java member by
 * name and JNI signature in the per-class _members table, and converts the result back. A managed
 * byte array passed in is copied into a fresh Java array before the call and copied back
 * afterwards, so anything the Java side writes shows up in the caller's array. MakeInputStream and
 * MakeDataInputStream return peers of the nested stream classes, and MyDataInputStream wraps a
 * MyInputStream. IGetCursorInvoker lets a Java object implementing the nested GetCursor interface
 * be used as IGetCursor, and Java reaches managed Cursor and Read implementations through cached
 * delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Dexmaker.DX.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ByteArray", DoNotGenerateAcw=true)]
	public sealed class ByteArray : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class, its constructors and its methods; every ByteArray
		/// member resolves its Java target through this one static instance, keyed by name and JNI
		/// signature strings.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/util/ByteArray", typeof (ByteArray));

		/// <summary>
		/// Hides the inherited class_ref, so asking ByteArray for its class yields the ByteArray
		/// Java class handle.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the runtime at this class's own lookup table instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// peer stands for; the runtime uses this when choosing how to dispatch calls on instances
		/// of derived types.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over the
		/// reference, copies it or leaves it alone.
		/// </summary>
		internal ByteArray (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/constructor[@name='ByteArray' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe ByteArray (byte[] bytes) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so returning here keeps a
			// second Java instance from being created for the same peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Copies the managed bytes into a new Java byte array held as a local reference, which
			// the finally block releases.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
				// StartCreateInstance allocates the Java object, SetHandle binds it to this peer
				// and takes ownership of the local reference, and FinishCreateInstance then runs
				// the ([B)V constructor; the handle has to be set before the finish step so the
				// new object maps back to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array back into the caller's array and then frees the local
				// reference; when bytes is null, neither step runs.
				if (bytes != null) {
					if (bytes != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/constructor[@name='ByteArray' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register (".ctor", "([BII)V", "")]
		public unsafe ByteArray (byte[] bytes, int start, int end) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor when a handle is already attached.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The whole managed array is copied across; start and end are passed separately for
			// the Java constructor to apply.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_bytes);
				__args [1] = new global::Java.Interop.JniArgumentValue (start);
				__args [2] = new global::Java.Interop.JniArgumentValue (end);
				// Same create, bind and finish order as the one-argument constructor, with
				// signature ([BII)V: a byte array followed by two ints.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BII)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BII)V", this, __args);
			} finally {
				if (bytes != null) {
					if (bytes != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByte", "(I)I", "")]
		public unsafe int GetByte (int off)
		{
			const string __id = "getByte.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			// The call is dispatched on the Java object, and its int result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getBytes' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("getBytes", "([BI)V", "")]
		public unsafe void GetBytes (byte[] @out, int offset)
		{
			const string __id = "getBytes.([BI)V";
			// The Java method writes into the array it receives, so the copy back in the finally
			// block is what makes those bytes visible in @out.
			IntPtr native_out = global::Android.Runtime.JNIEnv.NewArray (@out);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_out);
				__args [1] = new global::Java.Interop.JniArgumentValue (offset);
				// offset goes to Java unchanged.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				if (@out != null) {
					if (@out != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_out, @out);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_out);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getInt", "(I)I", "")]
		public unsafe int GetInt (int off)
		{
			const string __id = "getInt.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getLong' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLong", "(I)J", "")]
		public unsafe long GetLong (int off)
		{
			// The signature (I)J means an int argument and a long result, so the Int64 invoke
			// variant is used.
			const string __id = "getLong.(I)J";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getShort", "(I)I", "")]
		public unsafe int GetShort (int off)
		{
			const string __id = "getShort.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getUnsignedByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUnsignedByte", "(I)I", "")]
		public unsafe int GetUnsignedByte (int off)
		{
			const string __id = "getUnsignedByte.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='getUnsignedShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getUnsignedShort", "(I)I", "")]
		public unsafe int GetUnsignedShort (int off)
		{
			const string __id = "getUnsignedShort.(I)I";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (off);
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='makeDataInputStream' and count(parameter)=0]"
		[Register ("makeDataInputStream", "()Lcom/google/dexmaker/dx/util/ByteArray$MyDataInputStream;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Util.ByteArray.MyDataInputStream MakeDataInputStream ()
		{
			const string __id = "makeDataInputStream.()Lcom/google/dexmaker/dx/util/ByteArray$MyDataInputStream;";
			// The method takes no arguments, so null is passed in place of an argument buffer.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject takes ownership of the returned local reference and returns a
			// MyDataInputStream peer for it.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray.MyDataInputStream> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='makeInputStream' and count(parameter)=0]"
		[Register ("makeInputStream", "()Lcom/google/dexmaker/dx/util/ByteArray$MyInputStream;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Util.ByteArray.MyInputStream MakeInputStream ()
		{
			const string __id = "makeInputStream.()Lcom/google/dexmaker/dx/util/ByteArray$MyInputStream;";
			// Same as MakeDataInputStream, but typed to the nested MyInputStream class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray.MyInputStream> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "")]
		public unsafe int Size ()
		{
			const string __id = "size.()I";
			// No arguments; the Java size is returned as an int.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='slice' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("slice", "(II)Lcom/google/dexmaker/dx/util/ByteArray;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Util.ByteArray Slice (int start, int end)
		{
			const string __id = "slice.(II)Lcom/google/dexmaker/dx/util/ByteArray;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (start);
			__args [1] = new global::Java.Interop.JniArgumentValue (end);
			// start and end go to Java unchanged.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The Java result is wrapped as a ByteArray peer that owns the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray']/method[@name='underlyingOffset' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("underlyingOffset", "(I[B)I", "")]
		public unsafe int UnderlyingOffset (int offset, byte[] bytes)
		{
			const string __id = "underlyingOffset.(I[B)I";
			// bytes is copied into a Java array that the Java method can read or fill alongside
			// the offset.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (offset);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_bytes);
				// The finally block still runs after this result is taken, so the array is copied
				// back and its reference freed before the caller receives the value.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (bytes != null) {
					if (bytes != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ByteArray.GetCursor']"
		[Register ("com/google/dexmaker/dx/util/ByteArray$GetCursor", "", "Com.Google.Dexmaker.DX.Util.ByteArray/IGetCursorInvoker")]
		public interface IGetCursor : IJavaObject, IDisposable {

			/// <summary>
			/// Java reads this through getCursor; a managed class implementing the interface
			/// supplies the value through this property.
			/// </summary>
			int Cursor {
				[Register ("getCursor", "()I", "GetGetCursorHandler:Com.Google.Dexmaker.DX.Util.ByteArray/IGetCursorInvoker, AlleriaSdk.Droid")]
				get;
			}

		}

		/// <summary>
		/// Adapter that presents a Java object implementing GetCursor as IGetCursor when no managed
		/// implementation exists for it.
		/// </summary>
		[Register ("com/google/dexmaker/dx/util/ByteArray$GetCursor", DoNotGenerateAcw=true)]
		internal class IGetCursorInvoker : global::Java.Lang.Object, global::Com.Google.Dexmaker.DX.Util.ByteArray.IGetCursor {

			/// <summary>
			/// Global reference to the wrapped object's own Java class; it serves as ThresholdClass
			/// and as the class in which getCursor is looked up, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the IGetCursor peer for handle, with transfer deciding who owns the
			/// reference.
			/// </summary>
			public static new IGetCursor GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Util.ByteArray.IGetCursor> (handle, transfer);
			}
			/// <summary>
			/// Runs before the base constructor, so a handle to an object that does not implement
			/// GetCursor is rejected with an InvalidCastException naming both types instead of
			/// being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.dexmaker.dx.util.ByteArray.GetCursor"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only while it is set and then zeroes it, so a
			/// repeated Dispose does not delete it twice; the base call then releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IGetCursorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global one and
				// freed, because a local reference stops being valid once the current JNI frame
				// ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Lookup table keyed to the GetCursor interface; java_class_ref supplies its class
			/// handle for the instance check in Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/util/ByteArray$GetCursor", typeof (IGetCursorInvoker));
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Delegate handed to the runtime so Java calls to getCursor on a managed implementer
			/// reach n_GetCursor.
			/// </summary>
			static Delegate cb_getCursor;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request and returns the cached one on every later
			/// request; this is the handler named in the Register attribute on Cursor.
			/// </summary>
			static Delegate GetGetCursorHandler ()
			{
				if (cb_getCursor == null)
					cb_getCursor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCursor);
				return cb_getCursor;
			}

			/// <summary>
			/// Entry point from Java: looks up the managed peer for native__this without taking
			/// ownership of the reference and returns its Cursor.
			/// </summary>
			static int n_GetCursor (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.Util.ByteArray.IGetCursor __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray.IGetCursor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Cursor;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method id cached after the first lookup; class_ref does not change for the life of
			/// the invoker, so the cached id stays valid.
			/// </summary>
			IntPtr id_getCursor;
			public int Cursor {
				get {
					if (id_getCursor == IntPtr.Zero)
						id_getCursor = JNIEnv.GetMethodID (class_ref, "getCursor", "()I");
					// Calls getCursor on the wrapped Java object and returns its int.
					return JNIEnv.CallIntMethod  (Handle, id_getCursor);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray.MyDataInputStream']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ByteArray$MyDataInputStream", DoNotGenerateAcw=true)]
		public class MyDataInputStream : global::Java.IO.DataInputStream {

			/// <summary>
			/// Lookup table for the nested data-stream class, separate from the outer ByteArray
			/// table.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/util/ByteArray$MyDataInputStream", typeof (MyDataInputStream));

			/// <summary>
			/// Hides the inherited class_ref, so this type reports its own Java class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports this nested class to the runtime, as ByteArray does, for dispatch on derived
			/// types.
			/// </summary>
			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Protected, so derived classes can wrap an existing reference.
			/// </summary>
			protected MyDataInputStream (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray.MyDataInputStream']/constructor[@name='ByteArray.MyDataInputStream' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.ByteArray.MyInputStream']]"
			[Register (".ctor", "(Lcom/google/dexmaker/dx/util/ByteArray$MyInputStream;)V", "")]
			public unsafe MyDataInputStream (global::Com.Google.Dexmaker.DX.Util.ByteArray.MyInputStream wrapped) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a handle is already attached.
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null wrapped stream is passed to Java as a null reference rather than rejected
				// here.
				__args [0] = new global::Java.Interop.JniArgumentValue ((wrapped == null) ? IntPtr.Zero : ((global::Java.Lang.Object) wrapped).Handle);
				// Same start, bind, finish order as the ByteArray constructors.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/util/ByteArray$MyInputStream;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/util/ByteArray$MyInputStream;)V", this, __args);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray.MyInputStream']"
		[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ByteArray$MyInputStream", DoNotGenerateAcw=true)]
		public class MyInputStream : global::Java.IO.InputStream {

			/// <summary>
			/// Lookup table for the nested input-stream class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/util/ByteArray$MyInputStream", typeof (MyInputStream));

			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override nint ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Protected, so derived classes can wrap an existing reference.
			/// </summary>
			protected MyInputStream (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray.MyInputStream']/constructor[@name='ByteArray.MyInputStream' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.ByteArray']]"
			[Register (".ctor", "(Lcom/google/dexmaker/dx/util/ByteArray;)V", "")]
			public unsafe MyInputStream (global::Com.Google.Dexmaker.DX.Util.ByteArray __self) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{

		// Builds the constructor signature from the JNI name of the enclosing type; for a
		// MyInputStream instance that type is ByteArray, giving
		// (Lcom/google/dexmaker/dx/util/ByteArray;)V, a constructor taking the outer ByteArray.
		string __id = "(L" + Android.Runtime.JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) this.GetType ()).DeclaringType) + ";)" + "V";
				// Returns early when a Java object is already attached, as the other constructors
				// do.
				if (Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// __self is the outer ByteArray passed to the Java constructor; a null __self
				// becomes a null Java reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((__self == null) ? IntPtr.Zero : __self.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			}

			/// <summary>
			/// Delegate through which Java calls read() on a managed subclass.
			/// </summary>
			static Delegate cb_read;
#pragma warning disable 0169
			/// <summary>
			/// Created on first request and cached afterwards; named in the Register attribute on
			/// Read.
			/// </summary>
			static Delegate GetReadHandler ()
			{
				if (cb_read == null)
					cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Read);
				return cb_read;
			}

			/// <summary>
			/// Entry point from Java for read(): finds the managed peer without taking the
			/// reference and calls its Read, which may be a managed override.
			/// </summary>
			static int n_Read (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Dexmaker.DX.Util.ByteArray.MyInputStream __this = global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Util.ByteArray.MyInputStream> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return __this.Read ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/class[@name='ByteArray.MyInputStream']/method[@name='read' and count(parameter)=0]"
			[Register ("read", "()I", "GetReadHandler")]
			public override unsafe int Read ()
			{
				const string __id = "read.()I";
				// Invokes the Java read() and returns its int; the runtime uses ThresholdClass and
				// ThresholdType to pick between a virtual and a non-virtual Java call when this
				// runs on a derived type.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

		}
	}
}
#pragma warning restore 1591
