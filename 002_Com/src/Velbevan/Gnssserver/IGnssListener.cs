/*
 * Binds a Java listener interface, also an Android IInterface, through which C# code receives GNSS
 * status objects, Android Location updates and provider state changes. All five callbacks return
 * void and are dispatched through IGnssListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver
{
	[Register ("com/velbevan/gnssserver/IGnssListener", "", "Com.Velbevan.Gnssserver.IGnssListenerInvoker")]
	public interface IGnssListener : Android.OS.IInterface, IJavaObject, IDisposable
	{
		[Register ("onGnssInfoChanged", "(Lcom/velbevan/gnssserver/gnss/data/GnssInfo;)V", "GetOnGnssInfoChanged_Lcom_velbevan_gnssserver_gnss_data_GnssInfo_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, BMapBinding.Droid")]
		void OnGnssInfoChanged (Com.Velbevan.Gnssserver.Gnss.Data.GnssInfo gnssInfo);

		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, BMapBinding.Droid")]
		void OnLocationChanged (Android.Locations.Location location);

		/// <summary>
		/// OnProviderDisabled and OnProviderEnabled share the same (Ljava/lang/String;)V shape and
		/// differ only by Java name.
		/// </summary>
		[Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, BMapBinding.Droid")]
		void OnProviderDisabled (string provider);

		[Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, BMapBinding.Droid")]
		void OnProviderEnabled (string provider);

		/// <summary>
		/// The signature carries a provider string, an int status and an android.os.Bundle of
		/// extras, in that order.
		/// </summary>
		[Register ("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler:Com.Velbevan.Gnssserver.IGnssListenerInvoker, BMapBinding.Droid")]
		void OnStatusChanged (string provider, int status, Android.OS.Bundle extras);
	}
}
