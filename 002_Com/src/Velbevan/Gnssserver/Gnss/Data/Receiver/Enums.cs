/*
 * Exposes three Java enums of the receiver package to managed code as bound wrapper classes, so
 * each constant stays a Java object behind a handle. Each class keeps one shared JniPeerMembers
 * table, built from its Java class path, and every constant, lookup and instance call goes through
 * it. A constant is read as a static field by name plus JNI type descriptor, and the local
 * reference that comes back is handed to a managed wrapper. ValueOf and Values call the Java
 * static methods of the same name and wrap their results the same way. The status enum also reads
 * an integer through getValue and can be looked up by that integer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver;

/// <summary>
/// DoNotGenerateAcw stops a Java-side wrapper class being generated, so this type only binds to the
/// Java enum, which must already exist at run time.
/// </summary>
[Register("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError", DoNotGenerateAcw = true)]
public sealed class EnumNetworkError : Java.Lang.Enum
{
    /// <summary>
    /// The class path here must match the Java class exactly, because every field and method lookup
    /// in this class resolves against this table.
    /// </summary>
    internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError", typeof(EnumNetworkError));

    /// <summary>
    /// Each property reads the Java static field again through GetField on every access; nothing is
    /// cached on the managed side.
    /// </summary>
    [Register("NETWORK_ERROR_CONNECTION")]
    public static EnumNetworkError NetworkErrorConnection => GetField("NETWORK_ERROR_CONNECTION");

    [Register("NETWORK_ERROR_GPGGA")]
    public static EnumNetworkError NetworkErrorGpgga => GetField("NETWORK_ERROR_GPGGA");

    [Register("NETWORK_ERROR_NONE")]
    public static EnumNetworkError NetworkErrorNone => GetField("NETWORK_ERROR_NONE");

    [Register("NETWORK_ERROR_SERVER")]
    public static EnumNetworkError NetworkErrorServer => GetField("NETWORK_ERROR_SERVER");

    [Register("NETWORK_ERROR_SOURCE")]
    public static EnumNetworkError NetworkErrorSource => GetField("NETWORK_ERROR_SOURCE");

    [Register("NETWORK_ERROR_UNAUTHORIZED")]
    public static EnumNetworkError NetworkErrorUnauthorized => GetField("NETWORK_ERROR_UNAUTHORIZED");

    /// <summary>
    /// Raw JNI handle of the bound Java class; it is the same handle that ThresholdClass returns.
    /// </summary>
    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// ThresholdClass and ThresholdType report this binding's Java class and managed type to the
    /// Java.Lang.Object base, which uses them for calls made through the binding.
    /// </summary>
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Used when an existing Java reference is wrapped; transfer tells the wrapper whether it now
    /// owns that handle.
    /// </summary>
    internal EnumNetworkError(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    private static EnumNetworkError GetField(string name)
    {
        // The field key is the name, a dot, then the field's JNI descriptor, e.g.
        // "NETWORK_ERROR_NONE" becomes
        // "NETWORK_ERROR_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;".
        JniObjectReference value = _members.StaticFields.GetObjectValue(name + ".Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;");
        // TransferLocalRef passes ownership of the local reference to the wrapper, so one read
        // does not leave a local reference behind.
        return GetObject<EnumNetworkError>(value.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;", "")]
    public static unsafe EnumNetworkError ValueOf(string p0)
    {
        // The managed name is copied into a new Java string held by a local reference, which the
        // finally block deletes even if the Java call throws.
        IntPtr nativeName = JNIEnv.NewString(p0);
        try
        {
            // A one-slot argument buffer on the stack, passed to JNI as a pointer and valid only
            // for the length of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            // The key joins the method name and its JNI signature, which picks the String overload
            // of valueOf.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;", args);
            return GetObject<EnumNetworkError>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    [Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;", "")]
    public static unsafe EnumNetworkError[] Values()
    {
        // Values takes no arguments, so the argument pointer is null; the returned Java array is
        // converted into a managed array and its local reference is released by the transfer.
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkError;", null);
        return (EnumNetworkError[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(EnumNetworkError));
    }
}

[Register("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol", DoNotGenerateAcw = true)]
public sealed class EnumNetworkProtocol : Java.Lang.Enum
{
    /// <summary>
    /// Same shared table as in the error enum, bound here to the protocol class path.
    /// </summary>
    internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol", typeof(EnumNetworkProtocol));

    /// <summary>
    /// Like the other constants, this performs a fresh static field read through GetField each
    /// time.
    /// </summary>
    [Register("NETWORK_PROTOCOL_APIS_BASE")]
    public static EnumNetworkProtocol NetworkProtocolApisBase => GetField("NETWORK_PROTOCOL_APIS_BASE");

    [Register("NETWORK_PROTOCOL_APIS_ROVER")]
    public static EnumNetworkProtocol NetworkProtocolApisRover => GetField("NETWORK_PROTOCOL_APIS_ROVER");

    [Register("NETWORK_PROTOCOL_NTRIP_BASE")]
    public static EnumNetworkProtocol NetworkProtocolNtripBase => GetField("NETWORK_PROTOCOL_NTRIP_BASE");

    [Register("NETWORK_PROTOCOL_NTRIP_ROVER")]
    public static EnumNetworkProtocol NetworkProtocolNtripRover => GetField("NETWORK_PROTOCOL_NTRIP_ROVER");

    [Register("NETWORK_PROTOCOL_QX")]
    public static EnumNetworkProtocol NetworkProtocolQx => GetField("NETWORK_PROTOCOL_QX");

    [Register("NETWORK_PROTOCOL_TCP")]
    public static EnumNetworkProtocol NetworkProtocolTcp => GetField("NETWORK_PROTOCOL_TCP");

    [Register("NETWORK_PROTOCOL_UDP")]
    public static EnumNetworkProtocol NetworkProtocolUdp => GetField("NETWORK_PROTOCOL_UDP");

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    internal EnumNetworkProtocol(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    private static EnumNetworkProtocol GetField(string name)
    {
        // The descriptor appended here must name this protocol class, or the field lookup resolves
        // against the wrong type.
        JniObjectReference value = _members.StaticFields.GetObjectValue(name + ".Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol;");
        return GetObject<EnumNetworkProtocol>(value.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol;", "")]
    public static unsafe EnumNetworkProtocol ValueOf(string p0)
    {
        // The name string's local reference is freed in the finally block whether or not the
        // lookup succeeds.
        IntPtr nativeName = JNIEnv.NewString(p0);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol;", args);
            return GetObject<EnumNetworkProtocol>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    [Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol;", "")]
    public static unsafe EnumNetworkProtocol[] Values()
    {
        // Builds a managed array of protocol wrappers from the Java values() result.
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkProtocol;", null);
        return (EnumNetworkProtocol[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(EnumNetworkProtocol));
    }
}

[Register("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus", DoNotGenerateAcw = true)]
public sealed class EnumNetworkStatus : Java.Lang.Enum
{
    /// <summary>
    /// Shared table for the status enum, which unlike the other two also binds an instance method
    /// and an integer lookup.
    /// </summary>
    internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus", typeof(EnumNetworkStatus));

    [Register("NETWORK_STATUS_CONNECTING")]
    public static EnumNetworkStatus NetworkStatusConnecting => GetField("NETWORK_STATUS_CONNECTING");

    [Register("NETWORK_STATUS_LOGGING")]
    public static EnumNetworkStatus NetworkStatusLogging => GetField("NETWORK_STATUS_LOGGING");

    [Register("NETWORK_STATUS_LOG_ON")]
    public static EnumNetworkStatus NetworkStatusLogOn => GetField("NETWORK_STATUS_LOG_ON");

    [Register("NETWORK_STATUS_UNCONNECTED")]
    public static EnumNetworkStatus NetworkStatusUnconnected => GetField("NETWORK_STATUS_UNCONNECTED");

    internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

    public override JniPeerMembers JniPeerMembers => _members;

    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override Type ThresholdType => _members.ManagedPeerType;

    internal EnumNetworkStatus(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Each read calls Java getValue on this instance; the integer comes from the Java enum and is
    /// not stored on the managed side.
    /// </summary>
    public unsafe int Value
    {
        [Register("getValue", "()I", "GetGetValueHandler")]
        get
        {
            // The call goes through the abstract-method path with no arguments, so the null
            // pointer stands for an empty argument list.
            return _members.InstanceMethods.InvokeAbstractInt32Method("getValue.()I", this, null);
        }
    }

    private static EnumNetworkStatus GetField(string name)
    {
        JniObjectReference value = _members.StaticFields.GetObjectValue(name + ".Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;");
        return GetObject<EnumNetworkStatus>(value.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// This overload looks a status up by integer, matched by the "(I)" signature; an int needs no
    /// Java object, so unlike the String overload there is no local reference to delete.
    /// </summary>
    [Register("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", "")]
    public static unsafe EnumNetworkStatus ValueOf(int p0)
    {
        JniArgumentValue* args = stackalloc JniArgumentValue[1];
        args[0] = new JniArgumentValue(p0);
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", args);
        return GetObject<EnumNetworkStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", "")]
    public static unsafe EnumNetworkStatus ValueOf(string p0)
    {
        // As in the other String lookups, the Java copy of the name is deleted in finally.
        IntPtr nativeName = JNIEnv.NewString(p0);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", args);
            return GetObject<EnumNetworkStatus>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    [Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", "")]
    public static unsafe EnumNetworkStatus[] Values()
    {
        // Returns every status constant as a managed array, with ownership of the local reference
        // passed on.
        JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumNetworkStatus;", null);
        return (EnumNetworkStatus[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(EnumNetworkStatus));
    }
}
