/*
 * Declares the managed view of the Java interface CodeCursor and an internal invoker that forwards
 * its members to a Java object. The interface has three methods: Cursor and BaseAddressForCursor
 * each return an int, and SetBaseAddress takes two ints and returns nothing. The invoker finds the
 * interface class once at type initialization. It looks up each method ID on first use on an
 * instance and then makes a virtual JNI call on Handle with CallIntMethod or CallVoidMethod.
 * Nothing here keeps state beyond those cached IDs, so every value comes straight from the Java
 * object.
 */
#pragma warning disable 1591, 0169, 0612, 0618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']"
	[Register ("com/google/dexmaker/dx/io/instructions/CodeCursor", "", "Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursorInvoker")]
	public interface ICodeCursor : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='cursor' and count(parameter)=0]"
		[Register ("cursor", "()I", "GetCursorHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursorInvoker, AlleriaSdk.Droid")]
		int Cursor ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='setBaseAddress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setBaseAddress", "(II)V", "GetSetBaseAddress_IIHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursorInvoker, AlleriaSdk.Droid")]
		void SetBaseAddress (int p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeCursor']/method[@name='baseAddressForCursor' and count(parameter)=0]"
		[Register ("baseAddressForCursor", "()I", "GetBaseAddressForCursorHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursorInvoker, AlleriaSdk.Droid")]
		int BaseAddressForCursor ();

	}

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/CodeCursor", DoNotGenerateAcw=true)]
	internal class ICodeCursorInvoker : Java.Lang.Object, ICodeCursor {

		/// <summary>
		/// Descriptor used only by the JniPeerMembers and threshold properties; the calls
		/// themselves use java_class_ref and the cached IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/instructions/CodeCursor", typeof (ICodeCursorInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Found once at type initialization; method IDs taken from this interface class work for
		/// any implementing Java object.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/dexmaker/dx/io/instructions/CodeCursor");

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
		/// Zero until the matching method is first called on this invoker, then holds the method ID
		/// for later calls.
		/// </summary>
		IntPtr id_cursor;
		IntPtr id_setBaseAddress_II;
		IntPtr id_baseAddressForCursor;

		/// <summary>
		/// Returns a managed ICodeCursor for a raw handle; transfer decides whether the wrapper
		/// owns that reference.
		/// </summary>
		public static ICodeCursor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<ICodeCursor> (handle, transfer);
		}

		/// <summary>
		/// Wraps handle as an ICodeCursorInvoker and returns that wrapper's handle.
		/// </summary>
		static IntPtr TypeManager_CreateInstance (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject (handle, transfer, typeof (ICodeCursorInvoker)).Handle;
		}

		public unsafe int Cursor ()
		{
			// The method ID is looked up only while still zero, so only the first call pays for
			// the lookup.
			if (id_cursor == IntPtr.Zero)
				id_cursor = JNIEnv.GetMethodID (class_ref, "cursor", "()I");
			try {

				// A virtual call on the Java object; the int comes back unchanged.
				return JNIEnv.CallIntMethod (Handle, id_cursor);
			} finally {
			}
		}

		public unsafe void SetBaseAddress (int p0, int p1)
		{
			if (id_setBaseAddress_II == IntPtr.Zero)
				id_setBaseAddress_II = JNIEnv.GetMethodID (class_ref, "setBaseAddress", "(II)V");
			try {
				JValue* __args = stackalloc JValue [2];
				// The JValue entries follow declared order, so p0 and p1 reach the Java method as
				// its first and second int arguments.
				__args [0] = new JValue (p0);				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (Handle, id_setBaseAddress_II, __args);
			} finally {
			}
		}

		public unsafe int BaseAddressForCursor ()
		{
			if (id_baseAddressForCursor == IntPtr.Zero)
				id_baseAddressForCursor = JNIEnv.GetMethodID (class_ref, "baseAddressForCursor", "()I");
			try {

				// Same lazy lookup and virtual int call as Cursor, against a different Java
				// method.
				return JNIEnv.CallIntMethod (Handle, id_baseAddressForCursor);
			} finally {
			}
		}

	}
}
