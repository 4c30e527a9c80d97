/*
 * Declares the managed view of the Java interface CatchBuilder, together with an internal invoker
 * that implements it by calling a Java object over JNI. The interface has three members: a HashSet
 * of catch types, a flag for whether any catches exist, and Build, which returns a CatchTable. Its
 * Register attributes name the invoker type that supplies the handlers. The invoker looks up each
 * Java method ID the first time it is used on an instance, keeps it in a field, and calls it on
 * Handle. Each object result is wrapped, and the wrapper takes over the returned local reference.
 */
#pragma warning disable 1591, 0169, 0612, 0618

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Dex.Code
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/interface[@name='CatchBuilder']"
	[Register ("com/google/dexmaker/dx/dex/code/CatchBuilder", "", "Com.Google.Dexmaker.DX.Dex.Code.ICatchBuilderInvoker")]
	public interface ICatchBuilder : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/interface[@name='CatchBuilder']/method[@name='getCatchTypes' and count(parameter)=0]"
		global::Java.Util.HashSet CatchTypes {
			[Register ("getCatchTypes", "()Ljava/util/HashSet;", "GetGetCatchTypesHandler:Com.Google.Dexmaker.DX.Dex.Code.ICatchBuilderInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/interface[@name='CatchBuilder']/method[@name='hasAnyCatches' and count(parameter)=0]"
		bool HasAnyCatches {
			[Register ("hasAnyCatches", "()Z", "GetHasAnyCatchesHandler:Com.Google.Dexmaker.DX.Dex.Code.ICatchBuilderInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.dex.code']/interface[@name='CatchBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/google/dexmaker/dx/dex/code/CatchTable;", "GetBuildHandler:Com.Google.Dexmaker.DX.Dex.Code.ICatchBuilderInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Dex.Code.CatchTable Build ();

	}

	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/code/CatchBuilder", DoNotGenerateAcw=true)]
	internal class ICatchBuilderInvoker : Java.Lang.Object, ICatchBuilder {

		/// <summary>
		/// Descriptor used for the threshold properties; the method calls below go through the raw
		/// class reference and method IDs instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/code/CatchBuilder", typeof (ICatchBuilderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Looked up once when the type is initialized; every method ID is resolved against this
		/// interface class, so the IDs apply to any Java object that implements it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/dexmaker/dx/dex/code/CatchBuilder");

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
		/// Method IDs kept per invoker instance; IntPtr.Zero means not looked up yet, so the first
		/// call on each instance does the lookup.
		/// </summary>
		IntPtr id_getCatchTypes;
		IntPtr id_hasAnyCatches;
		IntPtr id_build;

		/// <summary>
		/// Returns a managed ICatchBuilder for a raw JNI handle; transfer says whether the result
		/// takes over that reference.
		/// </summary>
		public static ICatchBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<ICatchBuilder> (handle, transfer);
		}

		static IntPtr TypeManager_CreateInstance (IntPtr handle, JniHandleOwnership transfer)
		{
			// Wraps handle as an ICatchBuilderInvoker and returns the handle of that wrapper.
			return Java.Lang.Object.GetObject (handle, transfer, typeof (ICatchBuilderInvoker)).Handle;
		}

		public unsafe global::Java.Util.HashSet CatchTypes {
			get {
				// Looked up on first use and reused afterwards; the check and assignment are not
				// synchronized.
				if (id_getCatchTypes == IntPtr.Zero)
					id_getCatchTypes = JNIEnv.GetMethodID (class_ref, "getCatchTypes", "()Ljava/util/HashSet;");
				try {

					// The HashSet wrapper takes over the local reference that CallObjectMethod
					// returns.
					return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (JNIEnv.CallObjectMethod (Handle, id_getCatchTypes), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe bool HasAnyCatches {
			get {
				if (id_hasAnyCatches == IntPtr.Zero)
					id_hasAnyCatches = JNIEnv.GetMethodID (class_ref, "hasAnyCatches", "()Z");
				try {

					// The Java boolean is returned directly, with no object to wrap or release.
					return JNIEnv.CallBooleanMethod (Handle, id_hasAnyCatches);
				} finally {
				}
			}
		}

		public unsafe global::Com.Google.Dexmaker.DX.Dex.Code.CatchTable Build ()
		{
			// Same lazy lookup as the properties: fetched once per invoker and reused on later
			// Build calls.
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/dexmaker/dx/dex/code/CatchTable;");
			try {

				// The new CatchTable's local reference is handed to the wrapper that comes back.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Dex.Code.CatchTable> (JNIEnv.CallObjectMethod (Handle, id_build), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
