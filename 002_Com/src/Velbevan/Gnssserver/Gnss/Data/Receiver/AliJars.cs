/*
 * Exposes the Java enum EnumGnssData to C# as a managed peer of Java.Lang.Enum. C# code can fetch
 * its constants, read each constant's integer through Value, map a constant to an EnumDiffFormat,
 * and look constants up by int, by name or as a full array. Every static property reads one Java
 * static field over JNI, using a key made of the field name plus a type descriptor, and wraps the
 * returned local reference as an EnumGnssData. All accessors share the one static _members table,
 * which binds the Java class name to this type and caches the field and method IDs they resolve.
 * Instances are never built from C#; they only arrive from Java through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velbevan.Gnssserver.Gnss.Data.Receiver {
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']"
    [Register("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssData", DoNotGenerateAcw = true)]
    public sealed partial class EnumGnssData : Java.Lang.Enum
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_ADV']"
        [Register("GNSS_DATA_ADV")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataAdv {
            // Nothing is cached in the getter: every read does a fresh JNI static field fetch and
            // a wrapper lookup, so hold the result in a local when it is used inside a loop.
            get {
                const string __id = "GNSS_DATA_ADV.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_ALM']"
        [Register("GNSS_DATA_ALM")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataAlm {
            get {
                // The key is the Java field name, a dot, then the JNI descriptor of the field's
                // type; here the descriptor names EnumGnssData itself, so the Java field must be
                // declared with this enum type.
                const string __id = "GNSS_DATA_ALM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_AVR']"
        [Register("GNSS_DATA_AVR")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataAvr {
            get {
                const string __id = "GNSS_DATA_AVR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // GetObjectValue returns a JNI local reference to the constant, valid only on this
                // thread until it is released; the next line hands that release over to GetObject.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_BASE_POSITION']"
        [Register("GNSS_DATA_BASE_POSITION")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataBasePosition {
            get {
                const string __id = "GNSS_DATA_BASE_POSITION.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef gives the local reference to GetObject, which releases it once
                // the wrapper is found or made, so no DeleteLocalRef belongs here and adding one
                // would release it twice.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_BLH']"
        [Register("GNSS_DATA_BLH")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataBlh {
            // Java enum constants are single instances, so two reads of this property name the
            // same Java object; compare results with Equals rather than relying on C# reference
            // identity.
            get {
                const string __id = "GNSS_DATA_BLH.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_BPQ']"
        [Register("GNSS_DATA_BPQ")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataBpq {
            get {
                // The text after the dot must match the Java field's declared type exactly; a
                // mismatch in name or type is only caught when JNI resolves the field at run time,
                // not at build time.
                const string __id = "GNSS_DATA_BPQ.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_CMR']"
        [Register("GNSS_DATA_CMR")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataCmr {
            get {
                const string __id = "GNSS_DATA_CMR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // The returned JniObjectReference is a struct around a handle; if the Java field
                // held null, its Handle would be IntPtr.Zero and GetObject would return null.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_CMR_PLUS']"
        [Register("GNSS_DATA_CMR_PLUS")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataCmrPlus {
            get {
                const string __id = "GNSS_DATA_CMR_PLUS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // GetObject is generic over EnumGnssData, so the caller receives an already typed
                // wrapper and needs no cast.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_COUNT']"
        [Register("GNSS_DATA_COUNT")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataCount {
            // Despite the name, this getter counts nothing: it returns the constant stored in the
            // Java field of the same name, exactly as every other getter in the class does.
            get {
                const string __id = "GNSS_DATA_COUNT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_DOP']"
        [Register("GNSS_DATA_DOP")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataDop {
            get {
                // Being a const literal, the key also serves _members as the lookup key for the
                // field ID it resolved on an earlier read.
                const string __id = "GNSS_DATA_DOP.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_EPH']"
        [Register("GNSS_DATA_EPH")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataEph {
            get {
                const string __id = "GNSS_DATA_EPH.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // StaticFields resolves the field against the Java class held by _members, not
                // against an instance, so this getter works without any EnumGnssData in hand.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_EPH2']"
        [Register("GNSS_DATA_EPH2")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataEph2 {
            get {
                const string __id = "GNSS_DATA_EPH2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // After this call the raw handle must not be used again by this code, because
                // ownership of the reference has moved to the wrapper lookup.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GBS']"
        [Register("GNSS_DATA_GBS")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGbs {
            // These properties are not compile-time constants, so they cannot be case labels;
            // branch with Equals, or switch on Value or on Ordinal() instead.
            get {
                const string __id = "GNSS_DATA_GBS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GGA']"
        [Register("GNSS_DATA_GGA")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGga {
            get {
                // The Register attribute above names the same Java field as the text before the
                // dot in this key; keep the two in step when renaming.
                const string __id = "GNSS_DATA_GGA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GGK']"
        [Register("GNSS_DATA_GGK")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGgk {
            get {
                const string __id = "GNSS_DATA_GGK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // If the Java class lacks this field, resolution fails when this line runs; other
                // getters are unaffected, since each resolves only its own field.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GLL']"
        [Register("GNSS_DATA_GLL")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGll {
            get {
                const string __id = "GNSS_DATA_GLL.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GNS']"
        [Register("GNSS_DATA_GNS")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGns {
            // Name() from Java.Lang.Enum returns the Java constant name, here GNSS_DATA_GNS, which
            // is the string ValueOf(string) accepts to return this same constant.
            get {
                const string __id = "GNSS_DATA_GNS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GRS']"
        [Register("GNSS_DATA_GRS")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGrs {
            get {
                // Only the field-name part differs between the keys in this class; the descriptor
                // after the dot is the same for every constant, since all of them share the enum's
                // type.
                const string __id = "GNSS_DATA_GRS.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GSA']"
        [Register("GNSS_DATA_GSA")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGsa {
            get {
                const string __id = "GNSS_DATA_GSA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // The var here is a JniObjectReference value, not a managed object; the managed
                // wrapper only comes into being on the next line.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GSENSOR']"
        [Register("GNSS_DATA_GSENSOR")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGsensor {
            // The result is a Java.Lang.Enum, so Value, ToEnumDiffFormat() and Ordinal() can be
            // called on it directly.
            get {
                const string __id = "GNSS_DATA_GSENSOR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GST']"
        [Register("GNSS_DATA_GST")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGst {
            // This getter can be called before any instance exists, because _members is a static
            // readonly field that is set up before its first use.
            get {
                const string __id = "GNSS_DATA_GST.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_GSV']"
        [Register("GNSS_DATA_GSV")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataGsv {
            get {
                // Worked key: the field name GNSS_DATA_GSV, the separator '.', then 'L', the
                // slash-separated class path and ';', which is the JNI spelling of an object of
                // type EnumGnssData.
                const string __id = "GNSS_DATA_GSV.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_HDT']"
        [Register("GNSS_DATA_HDT")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataHdt {
            get {
                const string __id = "GNSS_DATA_HDT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // Static fields are looked up on the class _members was built for, the same class
                // class_ref exposes, so this reads that class's GNSS_DATA_HDT and no other.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_MAGNETOMETER']"
        [Register("GNSS_DATA_MAGNETOMETER")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataMagnetometer {
            get {
                const string __id = "GNSS_DATA_MAGNETOMETER.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // Because ownership of the reference is transferred, calling this getter many
                // times in a row does not pile up local references on the thread.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_NONE']"
        [Register("GNSS_DATA_NONE")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataNone {
            // The getter returns a real constant object here, not C# null; null would come back
            // only if the Java field itself held null.
            get {
                const string __id = "GNSS_DATA_NONE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_NOVATELX']"
        [Register("GNSS_DATA_NOVATELX")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataNovatelx {
            // The spelling must match the Java field name character for character, including
            // letter case, because JNI field lookup is case-sensitive.
            get {
                const string __id = "GNSS_DATA_NOVATELX.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_PJK']"
        [Register("GNSS_DATA_PJK")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataPjk {
            get {
                const string __id = "GNSS_DATA_PJK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // The local reference belongs to the current JNI frame; passing it straight to
                // GetObject limits its lifetime to this one statement.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_PJT']"
        [Register("GNSS_DATA_PJT")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataPjt {
            get {
                const string __id = "GNSS_DATA_PJT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // The conversion step is the same in every getter; only the key on the line above
                // selects which Java constant comes back.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_POSINFO']"
        [Register("GNSS_DATA_POSINFO")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataPosinfo {
            get {
                const string __id = "GNSS_DATA_POSINFO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_PRE']"
        [Register("GNSS_DATA_PRE")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataPre {
            get {
                // The closing ';' ends the object-type descriptor; without it the descriptor is
                // malformed and the field lookup fails.
                const string __id = "GNSS_DATA_PRE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RAW']"
        [Register("GNSS_DATA_RAW")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRaw {
            get {
                const string __id = "GNSS_DATA_RAW.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // GetObjectValue is the object-typed static read; primitive fields would need the
                // typed readers, and enum constants are objects.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RAW2']"
        [Register("GNSS_DATA_RAW2")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRaw2 {
            get {
                const string __id = "GNSS_DATA_RAW2.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // The handle is wrapped rather than converted, so the returned EnumGnssData refers
                // to the one Java constant object, and Value on it reads that constant's own data.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RMB']"
        [Register("GNSS_DATA_RMB")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRmb {
            // To get this constant's int, call Value on the result; to go from an int back to a
            // constant, use ValueOf(int), which asks Java for the match.
            get {
                const string __id = "GNSS_DATA_RMB.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RMC']"
        [Register("GNSS_DATA_RMC")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRmc {
            get {
                // The class path in the key uses slashes, the JNI form; the same slashed path
                // appears in _members and in the class's Register attribute, and all three must
                // agree.
                const string __id = "GNSS_DATA_RMC.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_ROT']"
        [Register("GNSS_DATA_ROT")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRot {
            get {
                const string __id = "GNSS_DATA_ROT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RRE']"
        [Register("GNSS_DATA_RRE")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRre {
            get {
                const string __id = "GNSS_DATA_RRE.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RTCA']"
        [Register("GNSS_DATA_RTCA")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRtca {
            // Each constant getter is independent, so a new Java constant needs one more property
            // of this shape, with its own field name in both the key and the Register attribute.
            get {
                const string __id = "GNSS_DATA_RTCA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RTCM']"
        [Register("GNSS_DATA_RTCM")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRtcm {
            get {
                // RTCM, RTCMV3 and RTCMV32 each name their own Java field, so the three constants
                // are distinct even though their names share a prefix.
                const string __id = "GNSS_DATA_RTCM.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RTCMV3']"
        [Register("GNSS_DATA_RTCMV3")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRtcmv3 {
            get {
                const string __id = "GNSS_DATA_RTCMV3.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RTCMV32']"
        [Register("GNSS_DATA_RTCMV32")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRtcmv32 {
            get {
                const string __id = "GNSS_DATA_RTCMV32.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // With DoNotTransfer the local reference would stay held until the surrounding JNI
                // frame ends; TransferLocalRef has it released as soon as the wrapper is found.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_RTD']"
        [Register("GNSS_DATA_RTD")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataRtd {
            // ValueOf("GNSS_DATA_RTD") reaches the same Java object by another route, through the
            // enum's static valueOf(String).
            get {
                const string __id = "GNSS_DATA_RTD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_SCMR']"
        [Register("GNSS_DATA_SCMR")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataScmr {
            get {
                // The key keeps the full Java constant name, underscores and upper case included,
                // even though the C# property name is in Pascal case.
                const string __id = "GNSS_DATA_SCMR.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_SV_TRACK']"
        [Register("GNSS_DATA_SV_TRACK")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataSvTrack {
            get {
                // Underscores in GNSS_DATA_SV_TRACK become word breaks in the C# name
                // GnssDataSvTrack, but the key must still carry the Java spelling.
                const string __id = "GNSS_DATA_SV_TRACK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_TIME']"
        [Register("GNSS_DATA_TIME")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataTime {
            get {
                const string __id = "GNSS_DATA_TIME.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_VGK']"
        [Register("GNSS_DATA_VGK")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataVgk {
            get {
                const string __id = "GNSS_DATA_VGK.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_VHD']"
        [Register("GNSS_DATA_VHD")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataVhd {
            get {
                // This key differs from GNSS_DATA_VGK and GNSS_DATA_VTG by a single letter, so a
                // typo during editing could read a neighbouring constant without any error.
                const string __id = "GNSS_DATA_VHD.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_VOLT']"
        [Register("GNSS_DATA_VOLT")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataVolt {
            get {
                const string __id = "GNSS_DATA_VOLT.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                // The class holds no copy of the object read here; once it is wrapped, its
                // lifetime follows the returned managed object.
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_VTG']"
        [Register("GNSS_DATA_VTG")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataVtg {
            get {
                const string __id = "GNSS_DATA_VTG.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_ZDA']"
        [Register("GNSS_DATA_ZDA")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataZda {
            // The getter reads no instance state, so it can be used from static contexts and
            // before any other member of the class has been touched.
            get {
                const string __id = "GNSS_DATA_ZDA.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/field[@name='GNSS_DATA_ZERO']"
        [Register("GNSS_DATA_ZERO")]
        public static global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData GnssDataZero {
            // Like GNSS_DATA_NONE, this is simply the constant held in the Java field of the same
            // name; its int is known only by reading Value at run time.
            get {
                const string __id = "GNSS_DATA_ZERO.Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Binds the Java class name to this managed type and caches the IDs of the fields and
        /// methods used above and below; every accessor goes through it, so the class path string
        /// must match the Java class exactly.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/velbevan/gnssserver/gnss/data/receiver/EnumGnssData", typeof(EnumGnssData));

        /// <summary>
        /// Exposes the raw JNI handle of the Java class held by _members, for code in this assembly
        /// that needs the class reference directly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning the shared static table makes the base Java.Lang.Object machinery and this
        /// class resolve members through the same cache.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the base peer type which Java class and managed type
        /// this binding stands for; the base uses them when choosing between virtual and
        /// non-virtual JNI dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(EnumGnssData) passed when _members was built.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this to wrap an existing Java reference, and transfer says whether the
        /// wrapper takes that reference over; since it is internal and the Java type is an enum, no
        /// new constant can be created from outside.
        /// </summary>
        internal EnumGnssData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/method[@name='getValue' and count(parameter)=0]"
        public unsafe int Value
        {
            // Maps this getter to the Java method getValue with JNI signature ()I, a method that
            // takes no arguments and returns an int; the third string names the handler the
            // binding runtime uses for it.
            [Register("getValue", "()I", "GetGetValueHandler")]
            get
            {
                // The method name, a dot, then the signature: an empty argument list followed by
                // I, the JNI code for a Java int.
                const string __id = "getValue.()I";
                // Invokes the Java method through this object's reference with normal virtual
                // dispatch and no arguments (null), so a constant that overrides getValue in its
                // Java body runs its own version.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                // The int comes back by value and no JNI reference is created, so nothing needs
                // releasing.
                return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/method[@name='toEnumDiffFormat' and count(parameter)=0]"
        [Register("toEnumDiffFormat", "()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;", "")]
        public unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat ToEnumDiffFormat()
        {
            // The signature declares no arguments and a return of the Java EnumDiffFormat type,
            // whose wrapper lives in this same namespace.
            const string __id = "toEnumDiffFormat.()Lcom/velbevan/gnssserver/gnss/data/receiver/EnumDiffFormat;";
            // Uses virtual dispatch on this constant, like Value, so each constant's own Java
            // mapping applies; the result is a local reference to an EnumDiffFormat or a null
            // handle.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // Ownership of the returned reference moves to GetObject, and a null handle from Java
            // yields null here, so callers should check the result.
            return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumDiffFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("valueOf", "(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData ValueOf(int p0)
        {
            const string __id = "valueOf.(I)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
            // Reserves one argument slot on the stack without a heap allocation; the pointer is
            // valid only until this method returns, and this use of stackalloc is why the method
            // is unsafe.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Wraps p0 as a JNI int argument; for example, ValueOf(3) passes the int 3 to Java's
            // valueOf(int) unchanged.
            __args[0] = new JniArgumentValue(p0);
            // Calls the static method on the enum class held by _members; what happens for an int
            // that no constant maps to is decided by the Java method.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            // A null handle from Java becomes null here; otherwise the returned local reference is
            // handed over and released after wrapping.
            return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData ValueOf(string p0)
        {
            // Targets the String overload of valueOf, Java's built-in lookup by constant name such
            // as "GNSS_DATA_GGA"; Java throws IllegalArgumentException for a name no constant has,
            // and that reaches C# as an exception from the call below.
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
            // Creates a Java String from p0 as a local reference that this method owns and must
            // delete; the match Java performs on it is exact and case-sensitive.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // The try/finally deletes the Java string whether valueOf returns normally or throws,
            // for example on an unknown name.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The argument carries the handle of the Java string created above, not the C#
                // string itself.
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // Only the result's local reference is handed to GetObject; the argument string is
                // released separately in finally.
                return global::Java.Lang.Object.GetObject<global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs after the result has been wrapped, when the string is no longer needed;
                // without it, each call would leave one local reference behind.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.velbevan.gnssserver.gnss.data.receiver']/enum[@name='EnumGnssData']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;", "")]
        public static unsafe global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData[] Values()
        {
            // The signature takes no arguments and returns an array ('[') of EnumGnssData, the
            // values() method every Java enum has.
            const string __id = "values.()[Lcom/velbevan/gnssserver/gnss/data/receiver/EnumGnssData;";
            // Java's values() returns a new array of all constants in declaration order on every
            // call, so changing one result does not affect later calls.
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
            // GetArray builds a managed EnumGnssData[] holding a wrapper for each element and
            // takes over the array's local reference; the cast is needed because GetArray's
            // declared return type is the general Array.
            return (global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Velbevan.Gnssserver.Gnss.Data.Receiver.EnumGnssData));
        }
    }
}
