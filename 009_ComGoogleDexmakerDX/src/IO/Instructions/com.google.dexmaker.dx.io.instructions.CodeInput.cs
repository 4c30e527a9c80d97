/*
 * Declares the managed view of the Java interface CodeInput, together with an internal invoker
 * that carries out its members over JNI. CodeInput extends ICodeCursor and adds Read, ReadInt,
 * ReadLong and a HasMore flag. The invoker derives directly from Java.Lang.Object, not from
 * ICodeCursorInvoker. It therefore repeats the three cursor calls as explicit interface
 * implementations with their own cached method IDs. Every call looks up its method ID against the
 * CodeInput class reference the first time it runs on an instance, reuses it afterwards, and makes
 * a virtual JNI call on Handle.
 */
#pragma warning disable 1591, 0169, 0612, 0618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeInput']"
	[Register ("com/google/dexmaker/dx/io/instructions/CodeInput", "", "Com.Google.Dexmaker.DX.IO.Instructions.ICodeInputInvoker")]
	public interface ICodeInput : global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeInput']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()I", "GetReadHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeInputInvoker, AlleriaSdk.Droid")]
		int Read ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeInput']/method[@name='readInt' and count(parameter)=0]"
		[Register ("readInt", "()I", "GetReadIntHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeInputInvoker, AlleriaSdk.Droid")]
		int ReadInt ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeInput']/method[@name='readLong' and count(parameter)=0]"
		[Register ("readLong", "()J", "GetReadLongHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeInputInvoker, AlleriaSdk.Droid")]
		long ReadLong ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeInput']/method[@name='hasMore' and count(parameter)=0]"
		bool HasMore {
			[Register ("hasMore", "()Z", "GetHasMoreHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeInputInvoker, AlleriaSdk.Droid")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/CodeInput", DoNotGenerateAcw=true)]
	internal class ICodeInputInvoker : Java.Lang.Object, ICodeInput {

		/// <summary>
		/// Descriptor for the threshold properties and JniPeerMembers; the calls below use
		/// java_class_ref and the cached IDs instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/CodeInput", typeof (ICodeInputInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Found once at type initialization; the cursor methods inherited from CodeCursor are also
		/// resolved against this class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/dexmaker/dx/io/instructions/CodeInput");

		IntPtr class_ref {
			get { return java_class_ref; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// One method ID per Java method, all zero until first use on this instance; the last three
		/// back the explicit ICodeCursor members.
		/// </summary>
		IntPtr id_read;
		IntPtr id_readInt;
		IntPtr id_readLong;
		IntPtr id_hasMore;
		IntPtr id_cursor;
		IntPtr id_baseAddressForCursor;
		IntPtr id_setBaseAddress_II;

		/// <summary>
		/// Returns a managed ICodeInput for a raw handle; the new modifier marks that it hides an
		/// inherited member of the same name.
		/// </summary>
		public new static ICodeInput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<ICodeInput> (handle, transfer);
		}

		static IntPtr TypeManager_CreateInstance (IntPtr handle, JniHandleOwnership transfer)
		{
			// Wraps handle as an ICodeInputInvoker and returns that wrapper's handle.
			return Java.Lang.Object.GetObject (handle, transfer, typeof (ICodeInputInvoker)).Handle;
		}

		public unsafe int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_read);
			} finally {
			}
		}

		public unsafe int ReadInt ()
		{
			if (id_readInt == IntPtr.Zero)
				id_readInt = JNIEnv.GetMethodID (class_ref, "readInt", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_readInt);
			} finally {
			}
		}

		public unsafe long ReadLong ()
		{
			if (id_readLong == IntPtr.Zero)
				id_readLong = JNIEnv.GetMethodID (class_ref, "readLong", "()J");
			try {

				// readLong has signature ()J, so it needs CallLongMethod; an int call would not
				// match the Java return type.
				return JNIEnv.CallLongMethod (Handle, id_readLong);
			} finally {
			}
		}

		public unsafe bool HasMore {
			get {
				if (id_hasMore == IntPtr.Zero)
					id_hasMore = JNIEnv.GetMethodID (class_ref, "hasMore", "()Z");
				try {

					// The Java boolean is returned with no caching, so each read asks the Java
					// object again.
					return JNIEnv.CallBooleanMethod (Handle, id_hasMore);
				} finally {
				}
			}
		}

		/// <summary>
		/// An explicit implementation, so it is reachable only through an ICodeCursor-typed
		/// reference; the class has no public Cursor method.
		/// </summary>
		unsafe int ICodeCursor.Cursor ()
		{
			if (id_cursor == IntPtr.Zero)
				id_cursor = JNIEnv.GetMethodID (class_ref, "cursor", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_cursor);
			} finally {
			}
		}

		/// <summary>
		/// Also explicit; its own cached ID is separate from any held by an ICodeCursorInvoker.
		/// </summary>
		unsafe int ICodeCursor.BaseAddressForCursor ()
		{
			if (id_baseAddressForCursor == IntPtr.Zero)
				id_baseAddressForCursor = JNIEnv.GetMethodID (class_ref, "baseAddressForCursor", "()I");
			try {

				return JNIEnv.CallIntMethod (Handle, id_baseAddressForCursor);
			} finally {
			}
		}

		unsafe void ICodeCursor.SetBaseAddress (int p0, int p1)
		{
			if (id_setBaseAddress_II == IntPtr.Zero)
				id_setBaseAddress_II = JNIEnv.GetMethodID (class_ref, "setBaseAddress", "(II)V");
			try {
				// p0 and p1 fill the JValue array in declared order, matching the two ints of the
				// (II)V signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// No result: the call only passes the two ints to the Java object.
				JNIEnv.CallVoidMethod (Handle, id_setBaseAddress_II, __args);
			} finally {
			}
		}

	}
}
