/*
 * Wraps a Java utility object that reports which vendor system UI the device runs and its UI
 * version. Managed code gets the Java object returned by getInstance through Instance, then reads
 * each property, which calls the Java method of the same name via JNI. The cb_ fields, Get…Handler
 * methods and n_ methods run the other way. The handler named in each Register attribute builds
 * and caches a delegate on first request. When Java calls the method, that delegate finds the
 * managed object for the Java this reference and returns the managed property.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Caltadex.NA;

[Register("com/caltadex/na/OSUtil", DoNotGenerateAcw = true)]
public class OSUtil : Java.Lang.Object
{
	internal static readonly JniPeerMembers _members = new XAPeerMembers("com/caltadex/na/OSUtil", typeof(OSUtil));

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

	public static unsafe OSUtil Instance
	{
		[Register("getInstance", "()Lcom/caltadex/na/OSUtil;", "GetGetInstanceHandler")]
		get
		{
			// TransferLocalRef hands ownership of the returned local reference to the wrapper, so
			// the managed side releases it.
			return Java.Lang.Object.GetObject<OSUtil>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/caltadex/na/OSUtil;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	public virtual unsafe bool IsColorOS
	{
		[Register("isColorOS", "()Z", "GetIsColorOSHandler")]
		get
		{
			// This is a virtual Java call on this object's handle with no arguments, so a Java
			// override of isColorOS is honoured. The other boolean properties below work the same
			// way.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isColorOS.()Z", this, null);
		}
	}

	public virtual unsafe bool IsEMUI
	{
		[Register("isEMUI", "()Z", "GetIsEMUIHandler")]
		get
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isEMUI.()Z", this, null);
		}
	}

	public virtual unsafe bool IsEUI
	{
		[Register("isEUI", "()Z", "GetIsEUIHandler")]
		get
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isEUI.()Z", this, null);
		}
	}

	public virtual unsafe bool IsFlyme
	{
		[Register("isFlyme", "()Z", "GetIsFlymeHandler")]
		get
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isFlyme.()Z", this, null);
		}
	}

	public virtual unsafe bool IsFuntouchOS
	{
		[Register("isFuntouchOS", "()Z", "GetIsFuntouchOSHandler")]
		get
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isFuntouchOS.()Z", this, null);
		}
	}

	public virtual unsafe bool IsMIUI
	{
		[Register("isMIUI", "()Z", "GetIsMIUIHandler")]
		get
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("isMIUI.()Z", this, null);
		}
	}

	public virtual unsafe string UIVersion
	{
		[Register("getUIVersion", "()Ljava/lang/String;", "GetGetUIVersionHandler")]
		get
		{
			// Converts the returned Java string into a .NET string and takes ownership of the
			// local reference.
			return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getUIVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java's isColorOS callback. It is null until GetIsColorOSHandler first
	/// runs and is then reused for later requests.
	/// </summary>
	private static Delegate cb_isColorOS;

	private static Delegate cb_isEMUI;

	private static Delegate cb_isEUI;

	private static Delegate cb_isFlyme;

	private static Delegate cb_isFuntouchOS;

	private static Delegate cb_isMIUI;

	private static Delegate cb_getUIVersion;

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper now owns javaReference or
	/// only borrows it.
	/// </summary>
	protected OSUtil(nint javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
	{
	}

	private static Delegate GetIsColorOSHandler()
	{
		// The delegate is built on the first request; later calls return the stored one.
		if (cb_isColorOS == null)
		{
			cb_isColorOS = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsColorOS);
		}
		return cb_isColorOS;
	}

	private static bool n_IsColorOS(nint jnienv, nint native__this)
	{
		// DoNotTransfer is used because the this reference belongs to the Java caller, so the
		// wrapper must not release it. Reading IsColorOS here dispatches to any managed override.
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsColorOS;
	}

	private static Delegate GetIsEMUIHandler()
	{
		if (cb_isEMUI == null)
		{
			cb_isEMUI = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsEMUI);
		}
		return cb_isEMUI;
	}

	private static bool n_IsEMUI(nint jnienv, nint native__this)
	{
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEMUI;
	}

	private static Delegate GetIsEUIHandler()
	{
		if (cb_isEUI == null)
		{
			cb_isEUI = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsEUI);
		}
		return cb_isEUI;
	}

	private static bool n_IsEUI(nint jnienv, nint native__this)
	{
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEUI;
	}

	private static Delegate GetIsFlymeHandler()
	{
		if (cb_isFlyme == null)
		{
			cb_isFlyme = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsFlyme);
		}
		return cb_isFlyme;
	}

	private static bool n_IsFlyme(nint jnienv, nint native__this)
	{
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFlyme;
	}

	private static Delegate GetIsFuntouchOSHandler()
	{
		if (cb_isFuntouchOS == null)
		{
			cb_isFuntouchOS = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsFuntouchOS);
		}
		return cb_isFuntouchOS;
	}

	private static bool n_IsFuntouchOS(nint jnienv, nint native__this)
	{
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsFuntouchOS;
	}

	private static Delegate GetIsMIUIHandler()
	{
		if (cb_isMIUI == null)
		{
			cb_isMIUI = JNINativeWrapper.CreateDelegate((Func<nint, nint, bool>)n_IsMIUI);
		}
		return cb_isMIUI;
	}

	private static bool n_IsMIUI(nint jnienv, nint native__this)
	{
		return Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsMIUI;
	}

	private static Delegate GetGetUIVersionHandler()
	{
		if (cb_getUIVersion == null)
		{
			cb_getUIVersion = JNINativeWrapper.CreateDelegate((Func<nint, nint, nint>)n_GetUIVersion);
		}
		return cb_getUIVersion;
	}

	private static nint n_GetUIVersion(nint jnienv, nint native__this)
	{
		// The managed string is turned into a new Java string reference, and that reference is the
		// value handed back to the Java caller.
		return JNIEnv.NewString(Java.Lang.Object.GetObject<OSUtil>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UIVersion);
	}
}
