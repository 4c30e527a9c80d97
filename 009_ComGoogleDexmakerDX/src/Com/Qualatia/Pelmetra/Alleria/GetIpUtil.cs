/*
 * Wraps a Java class whose only bound member is a static getInstance accessor. Each read of
 * Instance calls that Java method again and then wraps the returned reference in a managed
 * GetIpUtil through the runtime's object lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Qualatia.Pelmetra.Alleria {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/class[@name='GetIpUtil']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/GetIpUtil", DoNotGenerateAcw=true)]
	public class GetIpUtil : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Shared peer-member table that resolves the Java class and caches the getInstance method
		/// lookup.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/qualatia/pelmetra/alleria/GetIpUtil", typeof (GetIpUtil));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor the runtime calls when it must build a managed wrapper for a reference
		/// returned from Java, such as the one from Instance.
		/// </summary>
		protected GetIpUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe global::Com.Qualatia.Pelmetra.Alleria.GetIpUtil? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/qualatia/pelmetra/alleria/GetIpUtil;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/qualatia/pelmetra/alleria/GetIpUtil;";
				// Null arguments because getInstance takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// frees or adopts it; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Qualatia.Pelmetra.Alleria.GetIpUtil> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
