/*
 * Binds the sealed Java Statistics class. A managed Statistics either wraps an existing Java
 * object or creates a new one through the Java constructor that takes no arguments. Add, AddAll,
 * ToHuman and WriteAnnotation are then forwarded to the Java methods with the same JNI signatures.
 * Items and sections are passed by their JNI handles, with null sent as a Java null, and the Java
 * string returned by ToHuman is turned into a managed string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/Statistics", DoNotGenerateAcw=true)]
	public sealed class Statistics : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class and its method IDs, keyed by the name-and-signature strings used
		/// in each member below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/Statistics", typeof (Statistics));

		/// <summary>
		/// JNI class handle for Statistics, read from the cached member table.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report the bound Java class and managed type from
		/// _members, and the base Java.Lang.Object uses them when it decides how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java Statistics object that already exists.
		/// </summary>
		internal Statistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']/constructor[@name='Statistics' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Statistics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object has already been created and bound, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation is done in two steps. StartCreateInstance allocates the Java object for the
			// runtime type of this, SetHandle binds it to this peer, and only then does
			// FinishCreateInstance run the Java constructor. This order means the peer already
			// holds its handle while that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Item']]"
		[global::Android.Runtime.Register ("add", "(Lcom/google/dexmaker/dx/dex/file/Item;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Dex.File.Item item)
		{
			const string __id = "add.(Lcom/google/dexmaker/dx/dex/file/Item;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The item is passed by its handle; null is sent to Java as null.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Section']]"
		[global::Android.Runtime.Register ("addAll", "(Lcom/google/dexmaker/dx/dex/file/Section;)V", "")]
		public unsafe void AddAll (global::Com.Google.Dexmaker.DX.Dex.File.Section list)
		{
			const string __id = "addAll.(Lcom/google/dexmaker/dx/dex/file/Section;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The section is passed as a handle, so any Section subclass, including
			// SectionInvoker, can be given.
			__args [0] = new JniArgumentValue ((list == null) ? IntPtr.Zero : ((global::Java.Lang.Object) list).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']/method[@name='toHuman' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toHuman", "()Ljava/lang/String;", "")]
		public unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// With TransferLocalRef, GetString releases the Java string's local reference after
			// building the managed string.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='Statistics']/method[@name='writeAnnotation' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[global::Android.Runtime.Register ("writeAnnotation", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public unsafe void WriteAnnotation (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeAnnotation.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			// Unlike the other methods, this one calls Statistics' own writeAnnotation without
			// virtual dispatch. The managed class is sealed, so no managed subclass could override
			// it anyway.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

	}
}
