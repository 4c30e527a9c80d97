/*
 * Calls the static Java method checkCameraPermissions on the Java class
 * com/caltadex/na/CameraHelper through JNI and returns its boolean. The managed class only wraps
 * Java objects and adds no logic of its own.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Caltadex.NA;

[Register("com/caltadex/na/CameraHelper", DoNotGenerateAcw = true)]
public class CameraHelper : Java.Lang.Object
{
	/// <summary>
	/// Holds the Java class binding through which every call in this class is made.
	/// </summary>
	internal static readonly JniPeerMembers _members = new XAPeerMembers("com/caltadex/na/CameraHelper", typeof(CameraHelper));

	protected override nint ThresholdClass
	{
		get
		{
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	protected override Type ThresholdType
	{
		get
		{
			return _members.ManagedPeerType;
		}
	}

	internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

	public override JniPeerMembers JniPeerMembers => _members;

	protected CameraHelper(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	[Register("checkCameraPermissions", "(Landroid/content/Context;)Z", "")]
	public unsafe static bool CheckCameraPermissions(Context context)
	{
		JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
		*ptr = new JniArgumentValue((context != null) ? ((Java.Lang.Object)context).Handle : IntPtr.Zero);
		bool result = _members.StaticMethods.InvokeBooleanMethod("checkCameraPermissions.(Landroid/content/Context;)Z", ptr);
		return result;
	}
}
