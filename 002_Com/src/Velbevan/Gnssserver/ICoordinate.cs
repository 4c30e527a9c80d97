/*
 * Binds a Java interface that extends Android's IInterface, giving C# a handle on a coordinate
 * service. Each setter takes one data object and returns a boolean, and the two transform methods
 * exchange double arrays and return an int. Every member is reached through ICoordinateInvoker by
 * its Register name and JNI signature.
 */
using System;
using Android.Runtime;

namespace Com.Velbevan.Gnssserver
{
	[Register ("com/velbevan/gnssserver/ICoordinate", "", "Com.Velbevan.Gnssserver.ICoordinateInvoker")]
	public interface ICoordinate : Android.OS.IInterface, IJavaObject, IDisposable
	{
		[Register ("init", "()Z", "GetInitHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool Init ();

		/// <summary>
		/// SetDstEllipse and SetSrcEllipse take the same ElpseData type and differ only by Java
		/// method name. Passing data to the wrong one is therefore not caught by the compiler.
		/// </summary>
		[Register ("setDstEllipse", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", "GetSetDstEllipse_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool SetDstEllipse (Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData ellipse);

		[Register ("setElpsConvert", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpsConvertData;)Z", "GetSetElpsConvert_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpsConvertData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool SetElpsConvert (Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpsConvertData convert);

		[Register ("setPlaneConvert", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/PlaneConvertData;)Z", "GetSetPlaneConvert_Lcom_velbevan_gnssserver_gnss_data_coordinate_PlaneConvertData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool SetPlaneConvert (Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.PlaneConvertData convert);

		[Register ("setProjection", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ProjectionData;)Z", "GetSetProjection_Lcom_velbevan_gnssserver_gnss_data_coordinate_ProjectionData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool SetProjection (Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ProjectionData projection);

		[Register ("setSrcEllipse", "(Lcom/velbevan/gnssserver/gnss/data/coordinate/ElpseData;)Z", "GetSetSrcEllipse_Lcom_velbevan_gnssserver_gnss_data_coordinate_ElpseData_Handler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		bool SetSrcEllipse (Com.Velbevan.Gnssserver.Gnss.Data.Coordinate.ElpseData ellipse);

		[Register ("transformLocalNehToSrcBlh", "([D[D)I", "GetTransformLocalNehToSrcBlh_arrayDarrayDHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		int TransformLocalNehToSrcBlh (double[] localNeh, double[] srcBlh);

		[Register ("transformSrcBlhToLocalNeh", "([D[D)I", "GetTransformSrcBlhToLocalNeh_arrayDarrayDHandler:Com.Velbevan.Gnssserver.ICoordinateInvoker, BMapBinding.Droid")]
		int TransformSrcBlhToLocalNeh (double[] srcBlh, double[] localNeh);
	}
}
