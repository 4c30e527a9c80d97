/*
 * Wraps the Java Version class: its version string is a C# const, and the parameterless
 * constructor makes a matching Java object. As a const, the string is copied into calling
 * assemblies when they compile.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx']/class[@name='Version']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/Version", DoNotGenerateAcw=true)]
	public class Version : global::Java.Lang.Object {

		/// <summary>
		/// The JNI lookup table; the constructor uses its "()V" key.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/Version", typeof (Version));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing reference; it is protected so subclasses can be activated from Java.
		/// </summary>
		protected Version (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx']/class[@name='Version']/field[@name='VERSION']"
		[Register ("VERSION")]
		public const string VersionConst = (string) "1.7";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.dexmaker.dx']/class[@name='Version']/constructor[@name='Version' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		unsafe public Version () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second Java instance
			// is made.
			if (Handle != IntPtr.Zero)
				return;

				// Passing GetType() makes the Java object for this instance's actual runtime type.
				// SetHandle binds it to this wrapper before FinishCreateInstance completes
				// construction, which needs this already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
