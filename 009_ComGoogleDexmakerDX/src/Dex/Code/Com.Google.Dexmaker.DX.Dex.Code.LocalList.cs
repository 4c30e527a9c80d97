/*
 * Binds a Java list of Entry objects whose managed base is FixedSizeList, sized at construction
 * and then filled and read by index. A list can come from the size constructor, from Make applied
 * to a DalvInsnList, or from the shared Empty field. Every call goes straight to the Java object
 * through _members, and the wrapper holds no entries itself. Unlike the nested types, these
 * members are not virtual and register no Java-to-managed callbacks, so each call lands in the
 * Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/LocalList", DoNotGenerateAcw=true)]
	public sealed partial class LocalList : global::Com.Google.Dexmaker.DX.Util.FixedSizeList {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/field[@name='EMPTY']"
		[Register ("EMPTY")]
		public static global::Com.Google.Dexmaker.DX.Dex.Code.LocalList? Empty {
			get {
				const string __id = "EMPTY.Lcom/google/dexmaker/dx/dex/code/LocalList;";

				// Reads the Java static field on every access; the result is not cached here.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// A null field value gives null; otherwise the reference is transferred to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the wrapper to the Java LocalList class; every id in this file resolves against
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/LocalList", typeof (LocalList));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java reference; used when Java hands back a LocalList, as from Make,
		/// Empty or MakeState.Finish.
		/// </summary>
		internal LocalList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/constructor[@name='LocalList' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe LocalList (int size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer is already bound, so no second Java object is made;
			// the id is only needed past this check.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(I)V";
		
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (size);
		// size is passed unchanged; since the class is sealed, GetType() is always LocalList, so
		// StartCreateInstance builds the full Java object here.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
	
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/method[@name='debugPrint' and count(parameter)=2 and parameter[1][@type='java.io.PrintStream'] and parameter[2][@type='java.lang.String']]"
		[Register ("debugPrint", "(Ljava/io/PrintStream;Ljava/lang/String;)V", "")]
		public unsafe void DebugPrint (global::Java.IO.PrintStream? @out, string? prefix)
		{
			const string __id = "debugPrint.(Ljava/io/PrintStream;Ljava/lang/String;)V";
			// The prefix becomes a Java string local reference that the finally frees whether
			// debugPrint returns or throws.
			var native_prefix = JNIEnv.NewString (prefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null @out is sent as a null Java reference; the managed side does not check
				// it.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue (native_prefix);
				// Dispatches virtually in Java with no threshold check; with the class sealed
				// there is no managed override to step around.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_prefix);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry? Get (int n)
		{
			const string __id = "get.(I)Lcom/google/dexmaker/dx/dex/code/LocalList$Entry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// n goes through unchecked; range handling is left to the Java get.
				__args [0] = new JniArgumentValue (n);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// No ! here, so a null element reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/method[@name='make' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.code.DalvInsnList']]"
		[Register ("make", "(Lcom/google/dexmaker/dx/dex/code/DalvInsnList;)Lcom/google/dexmaker/dx/dex/code/LocalList;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Dex.Code.LocalList Make (global::Com.Google.Dexmaker.DX.Dex.Code.DalvInsnList? insns)
		{
			const string __id = "make.(Lcom/google/dexmaker/dx/dex/code/DalvInsnList;)Lcom/google/dexmaker/dx/dex/code/LocalList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null insns list is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (insns == null ? IntPtr.Zero : ((global::Java.Lang.Object) insns).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The ! does not check the result; a null from Java would still reach the caller
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.LocalList> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/class[@name='LocalList']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.dexmaker.dx.dex.code.LocalList.Entry']]"
		[Register ("set", "(ILcom/google/dexmaker/dx/dex/code/LocalList$Entry;)V", "")]
		public unsafe void Set (int n, global::Com.Google.Dexmaker.DX.Dex.Code.LocalList.Entry? entry)
		{
			const string __id = "set.(ILcom/google/dexmaker/dx/dex/code/LocalList$Entry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (n);
				// The entry handle is passed without transferring ownership, so the managed
				// wrapper keeps its own reference after Set.
				__args [1] = new JniArgumentValue (entry == null ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}
