/*
 * Lets managed code call a Java Section object whose concrete Java class has no dedicated managed
 * binding. Each abstract member is implemented by looking up the Java method by name and JNI
 * signature in the shared _members table and invoking it with virtual dispatch, so the Java
 * object's own implementation runs. Object arguments go across as their JNI handles, and a null
 * argument becomes a Java null. Returned objects are wrapped together with ownership of the
 * returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.File {
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/Section", DoNotGenerateAcw=true)]
	internal class SectionInvoker : global::Com.Google.Dexmaker.DX.Dex.File.Section {

		/// <summary>
		/// Wraps a Java reference that already exists; transfer says what this peer does with that
		/// reference.
		/// </summary>
		public SectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Method lookups for the Java Section class, cached under the __id strings used below. The
		/// new modifier hides the base table, so these lookups are tied to this invoker type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/google/dexmaker/dx/dex/file/Section", typeof (SectionInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("getAbsoluteItemOffset", "(Lcom/google/dexmaker/dx/dex/file/Item;)I", "GetGetAbsoluteItemOffset_Lcom_google_dexmaker_dx_dex_file_Item_Handler")]
		public override unsafe int GetAbsoluteItemOffset (global::Com.Google.Dexmaker.DX.Dex.File.Item p0)
		{
			const string __id = "getAbsoluteItemOffset.(Lcom/google/dexmaker/dx/dex/file/Item;)I";
			// The single argument slot lives on the stack only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Abstract invocation dispatches virtually on the Java object, so it reaches whichever
			// implementation the Java subclass provides.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			return __rm;
		}

		[global::Android.Runtime.Register ("items", "()Ljava/util/Collection;", "GetItemsHandler")]
		public override unsafe global::System.Collections.Generic.ICollection<global::Com.Google.Dexmaker.DX.Dex.File.Item> Items ()
		{
			const string __id = "items.()Ljava/util/Collection;";
			// The Java collection handle is wrapped with TransferLocalRef, so the wrapper, not
			// this method, is responsible for releasing the local reference.
			return global::Android.Runtime.JavaCollection<global::Com.Google.Dexmaker.DX.Dex.File.Item>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("prepare0", "()V", "GetPrepare0Handler")]
		protected override unsafe void Prepare0 ()
		{
			const string __id = "prepare0.()V";
			// No arguments are passed here, so null is given in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("writeSize", "()I", "GetWriteSizeHandler")]
		public override unsafe int WriteSize ()
		{
			const string __id = "writeSize.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[global::Android.Runtime.Register ("writeTo0", "(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "GetWriteTo0_Lcom_google_dexmaker_dx_util_AnnotatedOutput_Handler")]
		protected override unsafe void WriteTo0 (global::Com.Google.Dexmaker.DX.Util.IAnnotatedOutput p0)
		{
			const string __id = "writeTo0.(Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null output becomes IntPtr.Zero, which reaches Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
