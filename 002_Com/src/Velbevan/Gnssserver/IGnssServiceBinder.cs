/*
 * Binds the Java interface of a GNSS service, itself an Android IInterface, which exposes
 * read-only properties and methods that add or remove two kinds of listener. Java getters such as
 * getCoordinate appear as C# properties, with the Register attribute placed on the get accessor
 * rather than on the property. Coordinate and Receiver return raw IBinder values rather than typed
 * interfaces.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver
{
	[Register ("com/velbevan/gnssserver/IGnssServiceBinder", "", "Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker")]
	public interface IGnssServiceBinder : Android.OS.IInterface, IJavaObject, IDisposable
	{
		/// <summary>
		/// The Register sits on the accessor because the Java side is the method getCoordinate. The
		/// C# property name drops the get prefix.
		/// </summary>
		Android.OS.IBinder Coordinate {
			[Register ("getCoordinate", "()Landroid/os/IBinder;", "GetGetCoordinateHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
			get;
		}

		/// <summary>
		/// The Java return type is a raw java.util.List, surfaced here as an IList of DeviceInfo.
		/// </summary>
		System.Collections.Generic.IList<Com.Velbevan.Gnssserver.Gnss.Data.Device.DeviceInfo> DeviceList {
			[Register ("getDeviceList", "()Ljava/util/List;", "GetGetDeviceListHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
			get;
		}

		Android.OS.IBinder Receiver {
			[Register ("getReceiver", "()Landroid/os/IBinder;", "GetGetReceiverHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
			get;
		}

		int VersionCode {
			[Register ("getVersionCode", "()I", "GetGetVersionCodeHandler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
			get;
		}

		[Register ("getLastKnownLocation", "(Ljava/lang/String;)Landroid/location/Location;", "GetGetLastKnownLocation_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		Android.Locations.Location GetLastKnownLocation (string provider);

		[Register ("removeReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V", "GetRemoveReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		void RemoveReceiverListener (IReceiverListener listener);

		[Register ("removeUpdates", "(Lcom/velbevan/gnssserver/IGnssListener;)V", "GetRemoveUpdates_Lcom_velbevan_gnssserver_IGnssListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		void RemoveUpdates (IGnssListener listener);

		/// <summary>
		/// The signature (String, J long, F float, IGnssListener) maps to provider, minTime,
		/// minDistance and listener, in that order. The shown code sets no units or limits on
		/// minTime or minDistance.
		/// </summary>
		[Register ("requestLocationUpdates", "(Ljava/lang/String;JFLcom/velbevan/gnssserver/IGnssListener;)V", "GetRequestLocationUpdates_Ljava_lang_String_JFLcom_velbevan_gnssserver_IGnssListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		void RequestLocationUpdates (string provider, long minTime, float minDistance, IGnssListener listener);

		[Register ("requestReceiverListener", "(Lcom/velbevan/gnssserver/IReceiverListener;)V", "GetRequestReceiverListener_Lcom_velbevan_gnssserver_IReceiverListener_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		void RequestReceiverListener (IReceiverListener listener);

		/// <summary>
		/// Takes an int followed by three strings. The parameter names exist only in C#, since the
		/// JNI signature records types alone.
		/// </summary>
		[Register ("setRegisterInfo", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetRegisterInfo_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssServiceBinderInvoker, BMapBinding.Droid")]
		void SetRegisterInfo (int type, string info1, string info2, string info3);
	}
}
