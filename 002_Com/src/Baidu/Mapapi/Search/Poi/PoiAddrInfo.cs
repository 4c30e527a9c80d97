/*
 * Binds the Java class com/baidu/mapapi/search/poi/PoiAddrInfo to a managed peer type, and its
 * shared _members table resolves the class and fields that the property accessors use.
 */
using System;
using Android.Runtime;

namespace Com.Baidu.Mapapi.Search.Poi
{
	[Register ("com/baidu/mapapi/search/poi/PoiAddrInfo", DoNotGenerateAcw = true)]
	public partial class PoiAddrInfo : global::Java.Lang.Object {
		internal static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiAddrInfo", typeof (PoiAddrInfo));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, with the given handle
		/// ownership.
		/// </summary>
		protected PoiAddrInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PoiAddrInfo ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was already created during base construction,
			// so a second instance must not be made.
			if (Handle != IntPtr.Zero)
				return;
			
			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound between the two creation calls so that FinishCreateInstance acts
			// on this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
