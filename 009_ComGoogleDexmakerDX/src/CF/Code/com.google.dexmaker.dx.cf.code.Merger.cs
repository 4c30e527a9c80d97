/*
 * Binds the Java class com/google/dexmaker/dx/cf/code/Merger to a sealed managed wrapper that
 * offers only JNI-handle plumbing and a public no-argument constructor, with no Java methods
 * exposed, so a created instance can only be handed on as a Java object.
 */
#pragma warning disable 1591, 0169, 0612, 0618

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.CF.Code
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.cf.code']/class[@name='Merger']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/cf/code/Merger", DoNotGenerateAcw=true)]
	public sealed class Merger : global::Java.Lang.Object {
		/// <summary>
		/// Shared descriptor for the Java type; the constructor and every property below resolve
		/// the class and its constructor through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/cf/code/Merger", typeof (Merger));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Merger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx.cf.code']/class[@name='Merger']/constructor[@name='Merger' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Merger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// StartCreateInstance yields the new Java object for the ()V signature, SetHandle
				// binds it to this wrapper and takes over its local reference, and
				// FinishCreateInstance completes creation; the handle has to be set between the
				// two calls.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);

			} finally {
			}
		}
	}
}
