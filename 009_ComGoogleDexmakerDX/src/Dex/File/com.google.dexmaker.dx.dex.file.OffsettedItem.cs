/*
 * Wraps the abstract Java item type that has an alignment, a write size and an offset within a
 * section, and it bridges calls in both directions. Managed-to-Java calls use non-virtual invokes
 * for members that C# cannot override and virtual or abstract invokes for those it can.
 * Java-to-managed calls arrive through static n_ callbacks, whose delegates are built lazily by
 * the Get...Handler methods named in the Register attributes. OffsettedItemInvoker is the concrete
 * wrapper for Java objects that have no managed subclass. It forwards the abstract members back to
 * the Java implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/OffsettedItem", DoNotGenerateAcw=true)]
	public abstract class OffsettedItem : global::Com.Google.Dexmaker.DX.Dex.File.Item, global::Java.Lang.IComparable {

		/// <summary>
		/// The JNI class handle for OffsettedItem. The `new` modifier hides the member of the same
		/// name inherited from Item.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's table, so ids resolve against the OffsettedItem Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class to the base peer machinery. It uses the same table
		/// entry as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// `new` hides Item's static table. Each wrapper level keeps its own table keyed to its own
		/// Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/OffsettedItem", typeof (OffsettedItem));

		/// <summary>
		/// Wraps an existing handle. It is used by managed subclasses and by OffsettedItemInvoker
		/// when Java returns an instance.
		/// </summary>
		protected OffsettedItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='getAbsoluteOffset' and count(parameter)=0]"
		public unsafe int AbsoluteOffset {
			[Register ("getAbsoluteOffset", "()I", "GetGetAbsoluteOffsetHandler")]
			get {
				const string __id = "getAbsoluteOffset.()I";
				// The non-virtual invoke runs exactly OffsettedItem's Java getAbsoluteOffset. C#
				// cannot override this property, so no dispatch is needed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='getAlignment' and count(parameter)=0]"
		public unsafe int Alignment {
			[Register ("getAlignment", "()I", "GetGetAlignmentHandler")]
			get {
				const string __id = "getAlignment.()I";
				// Reads the alignment given to the Java constructor, using the same non-virtual
				// pattern as AbsoluteOffset.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='getRelativeOffset' and count(parameter)=0]"
		public unsafe int RelativeOffset {
			[Register ("getRelativeOffset", "()I", "GetGetRelativeOffsetHandler")]
			get {
				const string __id = "getRelativeOffset.()I";
				// Reads the offset relative to the item's section, via a non-virtual Java call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// A cached delegate, created on first request so repeated registrations reuse one
		/// instance.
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
		/// Finds the managed peer for the Java this pointer with DoNotTransfer, since Java still
		/// owns that reference. It then calls the managed override and hands Java a new Java
		/// string.
		/// </summary>
		static IntPtr n_ToHuman (IntPtr jnienv, IntPtr native__this)
		{
			Com.Google.Dexmaker.DX.Dex.File.OffsettedItem __this = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.OffsettedItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToHuman ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public abstract string ToHuman ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/constructor[@name='OffsettedItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe OffsettedItem (int alignment, int writeSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance, so creating
			// a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The signature (II)V matches the two int arguments, placed in order: alignment, then
			// writeSize.
			const string __id = "(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (alignment);
			__args [1] = new JniArgumentValue (writeSize);
			// Passes the runtime type of this, so a managed subclass gets an instance of its own
			// matching Java class rather than a bare OffsettedItem.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is attached between the start and finish steps. The managed peer is
			// therefore already bound to the new Java object when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Lazily built delegate for the compareTo0 callback, cached like cb_toHuman.
		/// </summary>
		static Delegate cb_compareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_;
#pragma warning disable 0169
		static Delegate GetCompareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_Handler ()
		{
			if (cb_compareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_ == null)
				cb_compareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_);
			return cb_compareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_;
		}

		/// <summary>
		/// Both handles are resolved with DoNotTransfer, because Java keeps ownership of them. The
		/// int result passes straight back to Java.
		/// </summary>
		static int n_CompareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_other)
		{
			Com.Google.Dexmaker.DX.Dex.File.OffsettedItem __this = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.OffsettedItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Dexmaker.DX.Dex.File.OffsettedItem other = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.OffsettedItem> (native_other, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo0 (other);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='compareTo0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.OffsettedItem']]"
		[Register ("compareTo0", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I", "GetCompareTo0_Lcom_google_dexmaker_dx_dex_file_OffsettedItem_Handler")]
		protected virtual unsafe int CompareTo0 (global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem other)
		{
			const string __id = "compareTo0.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// The virtual invoke lets a Java-side override of compareTo0 take effect instead of
			// always running OffsettedItem's own code.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.OffsettedItem']]"
		[Register ("compareTo", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I", "")]
		public unsafe int CompareTo (global::Java.Lang.Object other)
		{
			// Takes Java.Lang.Object to implement Java.Lang.IComparable. The Java signature it
			// calls still names OffsettedItem as the parameter type.
			const string __id = "compareTo.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Non-virtual, so OffsettedItem's Java compareTo always runs. It is the step that
			// reaches compareTo0.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("equals", "(Ljava/lang/Object;)Z", "")]
		public sealed override unsafe bool Equals (global::Java.Lang.Object other)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((other == null) ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
			// Sealed in C# and invoked non-virtually, so every subclass shares OffsettedItem's
			// Java equality. A null argument is sent as a null reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='getAbsoluteOffsetOr0' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.OffsettedItem']]"
		[Register ("getAbsoluteOffsetOr0", "(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I", "")]
		public static unsafe int GetAbsoluteOffsetOr0 (global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem item)
		{
			const string __id = "getAbsoluteOffsetOr0.(Lcom/google/dexmaker/dx/dex/file/OffsettedItem;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			// Static call: there is no target instance, only the id and the argument array.
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='offsetString' and count(parameter)=0]"
		[Register ("offsetString", "()Ljava/lang/String;", "")]
		public unsafe string OffsetString ()
		{
			const string __id = "offsetString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// GetString converts the returned Java string to a managed string. TransferLocalRef
			// releases the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='place' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Section'] and parameter[2][@type='int']]"
		[Register ("place", "(Lcom/google/dexmaker/dx/dex/file/Section;I)I", "")]
		public unsafe int Place (global::Com.Google.Dexmaker.DX.Dex.File.Section addedTo, int offset)
		{
			const string __id = "place.(Lcom/google/dexmaker/dx/dex/file/Section;I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((addedTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addedTo).Handle);
			__args [1] = new JniArgumentValue (offset);
			// The arguments follow the signature order: section, then the int offset. The Java int
			// result is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for the place0 callback, created on first request.
		/// </summary>
		static Delegate cb_place0_Lcom_google_dexmaker_dx_dex_file_Section_I;
#pragma warning disable 0169
		static Delegate GetPlace0_Lcom_google_dexmaker_dx_dex_file_Section_IHandler ()
		{
			if (cb_place0_Lcom_google_dexmaker_dx_dex_file_Section_I == null)
				cb_place0_Lcom_google_dexmaker_dx_dex_file_Section_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Place0_Lcom_google_dexmaker_dx_dex_file_Section_I);
			return cb_place0_Lcom_google_dexmaker_dx_dex_file_Section_I;
		}

		/// <summary>
		/// A void callback, hence Action rather than Func. The section handle is resolved with
		/// DoNotTransfer, and the offset arrives as a plain int.
		/// </summary>
		static void n_Place0_Lcom_google_dexmaker_dx_dex_file_Section_I (IntPtr jnienv, IntPtr native__this, IntPtr native_addedTo, int offset)
		{
			Com.Google.Dexmaker.DX.Dex.File.OffsettedItem __this = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.OffsettedItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Dexmaker.DX.Dex.File.Section addedTo = global::Java.Lang.Object.GetObject<Com.Google.Dexmaker.DX.Dex.File.Section> (native_addedTo, JniHandleOwnership.DoNotTransfer);
			__this.Place0 (addedTo, offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='place0' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.Section'] and parameter[2][@type='int']]"
		[Register ("place0", "(Lcom/google/dexmaker/dx/dex/file/Section;I)V", "GetPlace0_Lcom_google_dexmaker_dx_dex_file_Section_IHandler")]
		protected virtual unsafe void Place0 (global::Com.Google.Dexmaker.DX.Dex.File.Section addedTo, int offset)
		{
			const string __id = "place0.(Lcom/google/dexmaker/dx/dex/file/Section;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((addedTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addedTo).Handle);
			__args [1] = new JniArgumentValue (offset);
			// The virtual invoke means a Java-side override of place0 runs when there is one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='setWriteSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setWriteSize", "(I)V", "")]
		public unsafe void SetWriteSize (int writeSize)
		{
			const string __id = "setWriteSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (writeSize);
			// Non-virtual call that passes the int straight through to Java's setWriteSize.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='writeSize' and count(parameter)=0]"
		[Register ("writeSize", "()I", "")]
		public sealed override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			// Sealed in C#, so subclasses cannot replace the size Java reports. It reads the value
			// through a non-virtual call.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='writeTo' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile'] and parameter[2][@type='com.google.dexmaker.dx.util.AnnotatedOutput']]"
		[Register ("writeTo", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
		public sealed override unsafe void WriteTo (global::Com.Google.Dexmaker.DX.Dex.File.DexFile file, global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput @out)
		{
			const string __id = "writeTo.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// Argument slots follow the signature: DexFile first, writer second. Either one may be
			// sent as a null reference.
			__args [1] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/OffsettedItem", DoNotGenerateAcw=true)]
	internal class OffsettedItemInvoker : global::Com.Google.Dexmaker.DX.Dex.File.OffsettedItem {

		/// <summary>
		/// Concrete wrapper the runtime can create for a Java OffsettedItem that has no managed
		/// subclass, since the abstract class itself cannot be instantiated.
		/// </summary>
		public OffsettedItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table keyed to the invoker type. It uses JniPeerMembers rather than
		/// XAPeerMembers.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/OffsettedItem", typeof (OffsettedItemInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker type as the managed type paired with this Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler")]
		public override unsafe string ToHuman ()
		{
			const string __id = "toHuman.()Ljava/lang/String;";
			// The abstract invoke runs the toHuman implementation of the Java object's real class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='addContents' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.dex.file.DexFile']]"
		[Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "GetAddContents_Lcom_google_dexmaker_dx_dex_file_DexFile_Handler")]
		public override unsafe void AddContents (global::Com.Google.Dexmaker.DX.Dex.File.DexFile p0)
		{
			const string __id = "addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null DexFile is sent as a null JNI reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='OffsettedItem']/method[@name='itemType' and count(parameter)=0]"
		[Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "GetItemTypeHandler")]
		public override unsafe global::Com.Google.Dexmaker.DX.Dex.File.ItemType ItemType ()
		{
			const string __id = "itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned Java ItemType and passes ownership of its local reference to that
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.File.ItemType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
