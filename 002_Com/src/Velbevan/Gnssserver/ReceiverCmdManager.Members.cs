using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']"
	[global::Android.Runtime.Register ("com/velbevan/gnssserver/ReceiverCmdManager", DoNotGenerateAcw=true)]
	public partial class ReceiverCmdManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/velbevan/gnssserver/ReceiverCmdManager", typeof (ReceiverCmdManager));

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

		protected ReceiverCmdManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velbevan.gnssserver']/class[@name='ReceiverCmdManager']/constructor[@name='ReceiverCmdManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ReceiverCmdManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_setCmdQueryFileRecordAutoStart_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordFrequency_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryFileRecordStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGnssElevMask_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGnssPDopMask_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsInfo_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsLoginMdl_Landroid_content_Context_;
		static Delegate cb_setCmdQueryGprsStatus_Landroid_content_Context_;
		static Delegate cb_setCmdQueryIoData_Landroid_content_Context_Lcom_velbevan_gnssserver_gnss_data_receiver_EnumGnssIoId_;
		static Delegate cb_setCmdQueryIoEnable_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemAutoDial_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemAutoPowerOn_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemBandMode_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemCommunicationMode_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemDialParams_Landroid_content_Context_;
		static Delegate cb_setCmdQueryModemDialStatus_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSetCmdQueryFileRecordAutoStart_Landroid_content_Context_Handler ()
		{
			if (cb_setCmdQueryFileRecordAutoStart_Landroid_content_Context_ is null)
				cb_setCmdQueryFileRecordAutoStart_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCmdQueryFileRecordAutoStart_Landroid_content_Context_);
			return cb_setCmdQueryFileRecordAutoStart_Landroid_content_Context_;
		}

		static void n_SetCmdQueryFileRecordAutoStart_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.ReceiverCmdManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCmdQueryFileRecordAutoStart (p0);
		}
#pragma warning restore 0169
	}
}
