/*
 * Exposes a Java DexFile object to .NET. Each property and method packs its arguments into a JNI
 * argument array, calls the Java member with the matching signature on this object's peer through
 * the shared _members table, and converts the result back to a managed type. A DexFile is created
 * with DexOptions and takes class definitions through Add. It can be searched by class name and is
 * turned into bytes by ToDex or streamed by WriteTo. All state lives in the Java object, and the
 * managed class holds only its handle. Local JNI references created for string and stream
 * arguments are released in finally blocks after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {

	/// <summary>
	/// <para>File contents for a {@code .dex} file (which may, in fact, be stored in a {@code .zip} or {@code .jar}). </para>
	/// </summary>
	/// <java-name>
	/// com/google/dexmaker/dx/dex/file/DexFile
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DexFile", DoNotGenerateAcw=true)]
	public sealed partial class DexFile : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java DexFile class, read from the shared _members table
		/// rather than looked up on each call.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class handle and managed
		/// type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Pairs the JNI class name with this managed type. Every member below resolves its Java
		/// method through this table by signature string, so the class name must match the Java
		/// class exactly.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/dex/file/DexFile", typeof (DexFile));

		/// <summary>
		/// Wraps an existing Java reference. transfer tells whether this wrapper takes ownership of
		/// the handle, for example with TransferLocalRef, or leaves it with the caller.
		/// </summary>
		internal DexFile (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/google/dexmaker/dx/dex/DexOptions;)V", "")]
		public unsafe DexFile (global::Com.Google.Dexmaker.DX.Dex.DexOptions dexOptions) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this wrapper, so no second
			// Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Lcom/google/dexmaker/dx/dex/DexOptions;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dexOptions reaches Java as a null reference (IntPtr.Zero).
			__args [0] = new JniArgumentValue ((dexOptions == null) ? IntPtr.Zero : dexOptions.Handle);

			// Construction runs in three steps: StartCreateInstance makes the Java object,
			// SetHandle binds its local reference to this wrapper and takes it over, and
			// FinishCreateInstance completes the JNI construction sequence.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <java-name>
		/// getDexOptions
		/// </java-name>
		public unsafe global::Com.Google.Dexmaker.DX.Dex.DexOptions DexOptions {
			[global::Android.Runtime.Register ("getDexOptions", "()Lcom/google/dexmaker/dx/dex/DexOptions;", "GetGetDexOptionsHandler")]
			get {
				const string __id = "getDexOptions.()Lcom/google/dexmaker/dx/dex/DexOptions;";
				try {

					// A null args pointer means the Java getter takes no arguments. GetObject
					// takes over the returned local reference and yields a managed wrapper, or
					// null when Java returns null.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.DexOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// isEmpty
		/// </java-name>
		public unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				try {
				// The Java boolean comes back directly as a bool, so there is no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// getStatistics
		/// </java-name>
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.Statistics Statistics {
			[global::Android.Runtime.Register ("getStatistics", "()Lcom/google/dexmaker/dx/dex/file/Statistics;", "GetGetStatisticsHandler")]
			get {
				const string __id = "getStatistics.()Lcom/google/dexmaker/dx/dex/file/Statistics;";
				try {

					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.Statistics> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// add
		/// </java-name>
		[global::Android.Runtime.Register ("add", "(Lcom/google/dexmaker/dx/dex/file/ClassDefItem;)V", "")]
		public unsafe void Add (global::Com.Google.Dexmaker.DX.Dex.File.ClassDefItem clazz)
		{
			const string __id = "add.(Lcom/google/dexmaker/dx/dex/file/ClassDefItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of clazz, and a null clazz is
				// sent as a Java null argument.
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// getClassOrNull
		/// </java-name>
		[global::Android.Runtime.Register ("getClassOrNull", "(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/ClassDefItem;", "")]
		public unsafe global::Com.Google.Dexmaker.DX.Dex.File.ClassDefItem GetClassOrNull (string name)
		{
			const string __id = "getClassOrNull.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/ClassDefItem;";
			// The managed string is copied into a new Java string local reference. The finally
			// block deletes it after the call, even if the Java method throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// If Java returns null, GetObject yields null to the caller.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ClassDefItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// setDumpWidth
		/// </java-name>
		[global::Android.Runtime.Register ("setDumpWidth", "(I)V", "")]
		public unsafe void SetDumpWidth (int dumpWidth)
		{
			const string __id = "setDumpWidth.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed by value with no range check, so any value reaches Java
				// unchanged.
				__args [0] = new JniArgumentValue (dumpWidth);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// <para>After calling this, the instance is fully filled in. </para>
		/// </summary>
		/// <java-name>
		/// toDex
		/// </java-name>
		[global::Android.Runtime.Register ("toDex", "(Ljava/io/Writer;Z)[B", "")]
		public unsafe byte[] ToDex (global::Java.IO.Writer humanOut, bool verbose)
		{
			const string __id = "toDex.(Ljava/io/Writer;Z)[B";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// humanOut may be null, in which case it is sent as a Java null. verbose is passed
				// alongside it as a boolean.
				__args [0] = new JniArgumentValue ((humanOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) humanOut).Handle);
				__args [1] = new JniArgumentValue (verbose);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// JNIEnv.GetArray turns the returned Java byte array into a managed byte[],
					// and TransferLocalRef lets it release the local reference.
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// <para>After calling this, the instance is fully filled in and much of its immediately-allocated contents are written. Specifically, all but the non-code contents of {@code annotation_directory_item}, {@code code_item}, {@code debug_info_item}, {@code class_data_item}, {@code string_data_item}, {@code encoded_array_item}, and {@code map_list} are written to the given output.</para>
		/// </summary>
		/// <java-name>
		/// writeTo
		/// </java-name>
		[global::Android.Runtime.Register ("writeTo", "(Ljava/io/OutputStream;Ljava/io/Writer;Z)V", "")]
		public unsafe void WriteTo (global::System.IO.Stream @out, global::Java.IO.Writer humanOut, bool verbose)
		{
			const string __id = "writeTo.(Ljava/io/OutputStream;Ljava/io/Writer;Z)V";
			// OutputStreamAdapter wraps the .NET Stream as a Java OutputStream and returns a local
			// reference, which the finally block deletes after the call.
			IntPtr native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_out);
				__args [1] = new JniArgumentValue ((humanOut == null) ? IntPtr.Zero : ((global::Java.Lang.Object) humanOut).Handle);
				__args [2] = new JniArgumentValue (verbose);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_out);
			}
		}

	}
}
