/*
 * Exposes the Java OpcodeInfo class's static Info fields as C# static properties, together with
 * its static lookups keyed by an opcode int. Every member goes through the one shared _members
 * table. A property reads its static field by name and JNI type signature, then wraps the local
 * reference it gets back as an OpcodeInfo.Info. Get, GetFormat, GetIndexType and GetName pass the
 * opcode as a single JNI int argument and then wrap or convert the result. Nothing is cached on
 * the managed side, so each access crosses into Java again. The only constructor is internal and
 * adopts a reference that Java already holds.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.IO {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/OpcodeInfo", DoNotGenerateAcw=true)]
	public sealed partial class OpcodeInfo : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table for the Java class, shared by every static property and static method
		/// below. The name-and-signature strings they pass are resolved against this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/io/OpcodeInfo", typeof (OpcodeInfo));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared table on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the same shared table, so any member lookups it makes resolve
		/// against OpcodeInfo.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding covers.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type registered with the shared table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it is internal, so wrappers are made around references Java
		/// already holds. The transfer value says whether this wrapper takes ownership.
		/// </summary>
		internal OpcodeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_DOUBLE']"
		[Register ("ADD_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddDouble {
			// Reads the static Java field ADD_DOUBLE by name and JNI signature. The text after the
			// dot is the field type, the nested class written OpcodeInfo$Info as JNI requires.
			get {
				// TransferLocalRef gives GetObject ownership of the local reference from the field
				// read, so repeated reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_DOUBLE_2ADDR']"
		[Register ("ADD_DOUBLE_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddDouble2addr {
			// Same read as AddDouble but for ADD_DOUBLE_2ADDR. The C# name writes the suffix as
			// 2addr, while the lookup string keeps the Java spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_FLOAT']"
		[Register ("ADD_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddFloat {
			// Nothing is cached on the managed side, so every access goes to Java for ADD_FLOAT
			// again. Keep the result in a local when you read it repeatedly.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_FLOAT_2ADDR']"
		[Register ("ADD_FLOAT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddFloat2addr {
			// The field name and signature in this string are checked only when the getter runs. A
			// mismatch with the Java class fails at that moment, not at compile time.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_FLOAT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_INT']"
		[Register ("ADD_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddInt {
			// Returns a wrapper for whatever Info object ADD_INT holds. Its Opcode, Name, Format
			// and IndexType properties each make a further call into Java.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_INT_2ADDR']"
		[Register ("ADD_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddInt2addr {
			// Reads ADD_INT_2ADDR. The Register attribute keeps the Java field name beside the
			// PascalCase C# name so the two can be matched.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_INT_LIT16']"
		[Register ("ADD_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddIntLit16 {
			// The lookup key is ADD_INT_LIT16 followed by the Info type signature. The C# name
			// turns LIT16 into Lit16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_INT_LIT8']"
		[Register ("ADD_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddIntLit8 {
			// Reads ADD_INT_LIT8. Apart from the field name in the key, it matches the LIT16
			// getter above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_LONG']"
		[Register ("ADD_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddLong {
			// Each call reads a static field through the shared _members table and wraps the
			// handle as an OpcodeInfo.Info.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ADD_LONG_2ADDR']"
		[Register ("ADD_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AddLong2addr {
			// Reads ADD_LONG_2ADDR, the last of the ADD_ group. The body differs from its siblings
			// only in the key string.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ADD_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET']"
		[Register ("AGET")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Aget {
			// Reads the AGET field. The AGET_ properties that follow share this shape and differ
			// only in the suffix of the field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_BOOLEAN']"
		[Register ("AGET_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetBoolean {
			// Key AGET_BOOLEAN. The Name property of the returned Info gives the text the Java
			// object stores, which need not match this property's name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_BYTE']"
		[Register ("AGET_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetByte {
			// Reads AGET_BYTE through JNI on every access. Only the Handle is passed on; the
			// reference struct itself is not kept.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_CHAR']"
		[Register ("AGET_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetChar {
			// Reads AGET_CHAR. To go the other way, from an opcode number to its Info, call
			// Get(int) at the end of this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_OBJECT']"
		[Register ("AGET_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetObject {
			// AGET_OBJECT is looked up by the exact string below. Renaming the C# property is
			// harmless, but changing the string breaks the lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_SHORT']"
		[Register ("AGET_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetShort {
			// Reads AGET_SHORT and wraps it. If the Java field held null, the handle would be zero
			// and GetObject would return null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AGET_WIDE']"
		[Register ("AGET_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AgetWide {
			// Reads AGET_WIDE, the last of the AGET_ family. Its key matches the others apart from
			// the field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AGET_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_INT']"
		[Register ("AND_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndInt {
			// Reads AND_INT each time. The generic argument makes the returned wrapper an
			// OpcodeInfo.Info, which matches the type signature in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_INT_2ADDR']"
		[Register ("AND_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndInt2addr {
			// Reads AND_INT_2ADDR. As with the other 2ADDR entries, the Java name keeps uppercase
			// ADDR while C# writes 2addr.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_INT_LIT16']"
		[Register ("AND_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndIntLit16 {
			// Reads AND_INT_LIT16 through the static-field accessor of the shared table, not an
			// instance accessor, because the field belongs to the class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_INT_LIT8']"
		[Register ("AND_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndIntLit8 {
			// Reads AND_INT_LIT8. A call costs one JNI field read plus a wrapper lookup or
			// creation.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_LONG']"
		[Register ("AND_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndLong {
			// Reads AND_LONG. No setter is generated, so C# can only read this field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='AND_LONG_2ADDR']"
		[Register ("AND_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AndLong2addr {
			// Reads AND_LONG_2ADDR, the last of the AND_ group. The properties here follow the
			// alphabetical order of the field names.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("AND_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT']"
		[Register ("APUT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Aput {
			// Reads APUT. The APUT_ properties below use the same suffixes as the AGET_ set, one
			// for one.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_BOOLEAN']"
		[Register ("APUT_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputBoolean {
			// Key APUT_BOOLEAN plus the Info signature. The dot separates the Java field name from
			// its JNI type.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_BYTE']"
		[Register ("APUT_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputByte {
			// Reads APUT_BYTE. The getter takes no lock, and each concurrent read makes its own
			// JNI call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_CHAR']"
		[Register ("APUT_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputChar {
			// Reads APUT_CHAR. The result wraps the Java object, so its Opcode is fetched from
			// Java rather than stored in the wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_OBJECT']"
		[Register ("APUT_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputObject {
			// Reads APUT_OBJECT. To compare two results, compare their Opcode values, because
			// nothing here promises that wrapper instances are reused.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_SHORT']"
		[Register ("APUT_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputShort {
			// Reads APUT_SHORT by its exact Java name. Property order follows the text of the
			// field names, not the opcode numbers.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='APUT_WIDE']"
		[Register ("APUT_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info AputWide {
			// Reads APUT_WIDE, the last APUT_ entry. Like its siblings, it wraps the handle and
			// passes on ownership of the local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("APUT_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='ARRAY_LENGTH']"
		[Register ("ARRAY_LENGTH")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ArrayLength {
			// Reads ARRAY_LENGTH. The underscore disappears in the PascalCase name ArrayLength,
			// while the lookup string keeps the original spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("ARRAY_LENGTH.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CHECK_CAST']"
		[Register ("CHECK_CAST")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CheckCast {
			// Reads CHECK_CAST. Its JUMBO counterpart follows directly below as a separate field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CHECK_CAST.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CHECK_CAST_JUMBO']"
		[Register ("CHECK_CAST_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CheckCastJumbo {
			// Reads CHECK_CAST_JUMBO. The _JUMBO entries are separate Java fields, and each is
			// fetched on its own with its own key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CHECK_CAST_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CMPG_DOUBLE']"
		[Register ("CMPG_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CmpgDouble {
			// Reads CMPG_DOUBLE. CMPG and CMPL names differ by a single letter, so these key
			// strings must stay exact.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CMPG_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CMPG_FLOAT']"
		[Register ("CMPG_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CmpgFloat {
			// Reads CMPG_FLOAT. Its key differs from CMPL_FLOAT below by one letter only.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CMPG_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CMPL_DOUBLE']"
		[Register ("CMPL_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CmplDouble {
			// Reads CMPL_DOUBLE. It is the L-spelled twin of CmpgDouble above and is resolved
			// independently.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CMPL_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CMPL_FLOAT']"
		[Register ("CMPL_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CmplFloat {
			// Reads CMPL_FLOAT. In alphabetical order it comes after both CMPG entries and before
			// CMP_LONG.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CMPL_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CMP_LONG']"
		[Register ("CMP_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info CmpLong {
			// Reads CMP_LONG, which unlike the CMPG and CMPL names has an underscore after CMP.
			// The C# name CmpLong hides that difference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CMP_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST']"
		[Register ("CONST")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Const {
			// Reads CONST. C# keywords are lowercase, so a property named Const needs no @ escape.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_16']"
		[Register ("CONST_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Const16 {
			// Reads CONST_16. The C# name drops the underscore before the digits, giving Const16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_4']"
		[Register ("CONST_4")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Const4 {
			// Reads CONST_4. It sits after CONST_16 because the ordering follows the text of the
			// names, where 1 sorts before 4.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_4.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_CLASS']"
		[Register ("CONST_CLASS")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstClass {
			// Reads CONST_CLASS. It is paired with the JUMBO field below, and each has its own
			// lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_CLASS.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_CLASS_JUMBO']"
		[Register ("CONST_CLASS_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstClassJumbo {
			// Reads CONST_CLASS_JUMBO. The lookup key must keep the full Java name, including the
			// _JUMBO suffix.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_CLASS_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_HIGH16']"
		[Register ("CONST_HIGH16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstHigh16 {
			// Reads CONST_HIGH16. Here the digits stay attached to HIGH in both the Java and the
			// C# names.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_HIGH16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_STRING']"
		[Register ("CONST_STRING")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstString {
			// Reads CONST_STRING. The property type is OpcodeInfo.Info, not a string; the name
			// comes only from the Java field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_STRING.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_STRING_JUMBO']"
		[Register ("CONST_STRING_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstStringJumbo {
			// Reads CONST_STRING_JUMBO. Each access repeats the JNI read and wrap, just as the
			// non-JUMBO getter does.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_STRING_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_WIDE']"
		[Register ("CONST_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstWide {
			// Reads CONST_WIDE. The CONST_WIDE_ variants below differ from it only in their key
			// suffix.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_WIDE_16']"
		[Register ("CONST_WIDE_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstWide16 {
			// Reads CONST_WIDE_16. The C# name ConstWide16 drops the underscore before the digits.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_WIDE_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_WIDE_32']"
		[Register ("CONST_WIDE_32")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstWide32 {
			// Reads CONST_WIDE_32. It sorts after _16 and before _HIGH16 by the text of the names.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_WIDE_32.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='CONST_WIDE_HIGH16']"
		[Register ("CONST_WIDE_HIGH16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ConstWideHigh16 {
			// Reads CONST_WIDE_HIGH16, the last CONST_ entry. It is wrapped and owned exactly as
			// the others are.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("CONST_WIDE_HIGH16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_DOUBLE']"
		[Register ("DIV_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivDouble {
			// Reads DIV_DOUBLE. The DIV_ group that starts here has the same suffix pattern as the
			// ADD_ group above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_DOUBLE_2ADDR']"
		[Register ("DIV_DOUBLE_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivDouble2addr {
			// Reads DIV_DOUBLE_2ADDR. The key keeps the uppercase ADDR of the Java field name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_FLOAT']"
		[Register ("DIV_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivFloat {
			// Reads DIV_FLOAT. Another Java round trip happens on every access, since the managed
			// side keeps no copy.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_FLOAT_2ADDR']"
		[Register ("DIV_FLOAT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivFloat2addr {
			// Reads DIV_FLOAT_2ADDR. If you rename the Java field, update both this string and the
			// Register attribute above it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_FLOAT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_INT']"
		[Register ("DIV_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivInt {
			// Reads DIV_INT. GetObjectValue returns a JniObjectReference, and only its Handle
			// reaches GetObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_INT_2ADDR']"
		[Register ("DIV_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivInt2addr {
			// Reads DIV_INT_2ADDR. Ownership of the fresh local reference passes to the wrapper
			// through TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_INT_LIT16']"
		[Register ("DIV_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivIntLit16 {
			// Reads DIV_INT_LIT16. The C# name writes Lit16, and the key writes LIT16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_INT_LIT8']"
		[Register ("DIV_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivIntLit8 {
			// Reads DIV_INT_LIT8. The Java side fixes its value; this getter only fetches it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_LONG']"
		[Register ("DIV_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivLong {
			// Reads DIV_LONG. It resolves through the same shared table as every other field in
			// this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DIV_LONG_2ADDR']"
		[Register ("DIV_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DivLong2addr {
			// Reads DIV_LONG_2ADDR, the last of the DIV_ group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DIV_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DOUBLE_TO_FLOAT']"
		[Register ("DOUBLE_TO_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DoubleToFloat {
			// Reads DOUBLE_TO_FLOAT. The underscores become word breaks in DoubleToFloat, while
			// the key keeps the Java spelling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DOUBLE_TO_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DOUBLE_TO_INT']"
		[Register ("DOUBLE_TO_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DoubleToInt {
			// Reads DOUBLE_TO_INT. Like its neighbours, it is a single static-field read followed
			// by a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DOUBLE_TO_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='DOUBLE_TO_LONG']"
		[Register ("DOUBLE_TO_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info DoubleToLong {
			// Reads DOUBLE_TO_LONG, the last of the DOUBLE_TO_ entries.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("DOUBLE_TO_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FILLED_NEW_ARRAY']"
		[Register ("FILLED_NEW_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FilledNewArray {
			// Reads FILLED_NEW_ARRAY. Its JUMBO and RANGE variants follow as separate fields.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FILLED_NEW_ARRAY.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FILLED_NEW_ARRAY_JUMBO']"
		[Register ("FILLED_NEW_ARRAY_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FilledNewArrayJumbo {
			// Reads FILLED_NEW_ARRAY_JUMBO. JUMBO sorts before RANGE, which is why this getter
			// comes first.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FILLED_NEW_ARRAY_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FILLED_NEW_ARRAY_RANGE']"
		[Register ("FILLED_NEW_ARRAY_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FilledNewArrayRange {
			// Reads FILLED_NEW_ARRAY_RANGE. The field name is long, and any typo in this key would
			// only show up at runtime.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FILLED_NEW_ARRAY_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FILL_ARRAY_DATA']"
		[Register ("FILL_ARRAY_DATA")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FillArrayData {
			// Reads FILL_ARRAY_DATA. It comes after the FILLED_ names because FILL_ plus an
			// underscore sorts after FILLED in this listing.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FILL_ARRAY_DATA.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FILL_ARRAY_DATA_PAYLOAD']"
		[Register ("FILL_ARRAY_DATA_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FillArrayDataPayload {
			// Reads FILL_ARRAY_DATA_PAYLOAD. It is an ordinary Info field like the rest; the
			// getter gives it no special handling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FILL_ARRAY_DATA_PAYLOAD.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FLOAT_TO_DOUBLE']"
		[Register ("FLOAT_TO_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FloatToDouble {
			// Reads FLOAT_TO_DOUBLE. The FLOAT_TO_ group mirrors the DOUBLE_TO_ group in shape.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FLOAT_TO_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FLOAT_TO_INT']"
		[Register ("FLOAT_TO_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FloatToInt {
			// Reads FLOAT_TO_INT, making one JNI call and one wrap per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FLOAT_TO_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='FLOAT_TO_LONG']"
		[Register ("FLOAT_TO_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info FloatToLong {
			// Reads FLOAT_TO_LONG, the last of the FLOAT_TO_ entries.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("FLOAT_TO_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='GOTO']"
		[Register ("GOTO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Goto {
			// Reads GOTO. C# keywords are lowercase, so Goto is a valid property name without
			// escaping.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("GOTO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='GOTO_16']"
		[Register ("GOTO_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Goto16 {
			// Reads GOTO_16. The C# name drops the underscore before the digits, giving Goto16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("GOTO_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='GOTO_32']"
		[Register ("GOTO_32")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Goto32 {
			// Reads GOTO_32, the last GOTO entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("GOTO_32.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_EQ']"
		[Register ("IF_EQ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfEq {
			// Reads IF_EQ. The IF_ group pairs each two-letter name with a Z-suffixed variant,
			// each its own field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_EQ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_EQZ']"
		[Register ("IF_EQZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfEqz {
			// Reads IF_EQZ. It differs from IF_EQ by a trailing Z, so the two keys are easy to
			// confuse when editing.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_EQZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_GE']"
		[Register ("IF_GE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfGe {
			// Reads IF_GE. It follows the same read-then-wrap pattern as every field getter here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_GE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_GEZ']"
		[Register ("IF_GEZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfGez {
			// Reads IF_GEZ. The C# name IfGez keeps the Z as a lowercase letter.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_GEZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_GT']"
		[Register ("IF_GT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfGt {
			// Reads IF_GT. The value is fetched from Java fresh on each call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_GT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_GTZ']"
		[Register ("IF_GTZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfGtz {
			// Reads IF_GTZ, the Z-suffixed twin of IF_GT.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_GTZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_LE']"
		[Register ("IF_LE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfLe {
			// Reads IF_LE. Renaming the property in C# leaves the Java lookup unaffected.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_LE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_LEZ']"
		[Register ("IF_LEZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfLez {
			// Reads IF_LEZ. Only the final letter distinguishes this key from IF_LE.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_LEZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_LT']"
		[Register ("IF_LT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfLt {
			// Reads IF_LT. Ownership of the local reference passes to the returned wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_LT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_LTZ']"
		[Register ("IF_LTZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfLtz {
			// Reads IF_LTZ, the Z-suffixed twin of IF_LT.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_LTZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_NE']"
		[Register ("IF_NE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfNe {
			// Reads IF_NE, the last base name in the IF_ group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_NE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IF_NEZ']"
		[Register ("IF_NEZ")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IfNez {
			// Reads IF_NEZ, the last IF_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IF_NEZ.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET']"
		[Register ("IGET")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Iget {
			// Reads IGET. The IGET_ properties below combine type suffixes with optional _JUMBO
			// endings.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_BOOLEAN']"
		[Register ("IGET_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetBoolean {
			// Reads IGET_BOOLEAN. Its _JUMBO twin comes right after and is looked up separately.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_BOOLEAN_JUMBO']"
		[Register ("IGET_BOOLEAN_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetBooleanJumbo {
			// Reads IGET_BOOLEAN_JUMBO. The key spells out both suffixes exactly as the Java field
			// does.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_BYTE']"
		[Register ("IGET_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetByte {
			// Reads IGET_BYTE, one field read plus a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_BYTE_JUMBO']"
		[Register ("IGET_BYTE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetByteJumbo {
			// Reads IGET_BYTE_JUMBO, the JUMBO counterpart of IgetByte.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_BYTE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_CHAR']"
		[Register ("IGET_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetChar {
			// Reads IGET_CHAR. The returned Info is a live wrapper, and its properties query Java
			// when read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_CHAR_JUMBO']"
		[Register ("IGET_CHAR_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetCharJumbo {
			// Reads IGET_CHAR_JUMBO. Like the others, it has no managed cache behind it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_CHAR_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_JUMBO']"
		[Register ("IGET_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetJumbo {
			// Reads IGET_JUMBO. A bare _JUMBO sorts between the CHAR and OBJECT suffixes, which is
			// why it appears here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_OBJECT']"
		[Register ("IGET_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetObject {
			// Reads IGET_OBJECT. The key follows the fixed pattern of field name, dot, then the
			// Info type signature.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_OBJECT_JUMBO']"
		[Register ("IGET_OBJECT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetObjectJumbo {
			// Reads IGET_OBJECT_JUMBO. Each JUMBO getter resolves on its own and shares nothing
			// with its base getter.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_OBJECT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_SHORT']"
		[Register ("IGET_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetShort {
			// Reads IGET_SHORT by its exact Java name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_SHORT_JUMBO']"
		[Register ("IGET_SHORT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetShortJumbo {
			// Reads IGET_SHORT_JUMBO. The local reference is handed over by TransferLocalRef and
			// not freed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_SHORT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_WIDE']"
		[Register ("IGET_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetWide {
			// Reads IGET_WIDE. It keeps the same WIDE suffix used in the AGET_ and APUT_ groups.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IGET_WIDE_JUMBO']"
		[Register ("IGET_WIDE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IgetWideJumbo {
			// Reads IGET_WIDE_JUMBO, the last IGET entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IGET_WIDE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INSTANCE_OF']"
		[Register ("INSTANCE_OF")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InstanceOf {
			// Reads INSTANCE_OF. The underscore becomes a word break in InstanceOf.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INSTANCE_OF.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INSTANCE_OF_JUMBO']"
		[Register ("INSTANCE_OF_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InstanceOfJumbo {
			// Reads INSTANCE_OF_JUMBO, the JUMBO counterpart of InstanceOf.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INSTANCE_OF_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_BYTE']"
		[Register ("INT_TO_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToByte {
			// Reads INT_TO_BYTE. The INT_TO_ group lists its targets in alphabetical order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_CHAR']"
		[Register ("INT_TO_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToChar {
			// Reads INT_TO_CHAR through the shared static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_DOUBLE']"
		[Register ("INT_TO_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToDouble {
			// Reads INT_TO_DOUBLE, returning a fresh wrap of the Java field on each access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_FLOAT']"
		[Register ("INT_TO_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToFloat {
			// Reads INT_TO_FLOAT. The only thing that differs from its neighbours is the key
			// string.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_LONG']"
		[Register ("INT_TO_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToLong {
			// Reads INT_TO_LONG. Note that LONG sorts before SHORT in the ordering.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INT_TO_SHORT']"
		[Register ("INT_TO_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IntToShort {
			// Reads INT_TO_SHORT, the last INT_TO_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INT_TO_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_DIRECT']"
		[Register ("INVOKE_DIRECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeDirect {
			// Reads INVOKE_DIRECT. Each INVOKE_ base name has _JUMBO and _RANGE variants that
			// follow it.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_DIRECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_DIRECT_JUMBO']"
		[Register ("INVOKE_DIRECT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeDirectJumbo {
			// Reads INVOKE_DIRECT_JUMBO, a separate field from INVOKE_DIRECT with its own key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_DIRECT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_DIRECT_RANGE']"
		[Register ("INVOKE_DIRECT_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeDirectRange {
			// Reads INVOKE_DIRECT_RANGE. RANGE sorts after JUMBO, so it ends this trio.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_DIRECT_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_INTERFACE']"
		[Register ("INVOKE_INTERFACE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeInterface {
			// Reads INVOKE_INTERFACE. It follows the same three-way pattern as the DIRECT entries
			// above.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_INTERFACE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_INTERFACE_JUMBO']"
		[Register ("INVOKE_INTERFACE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeInterfaceJumbo {
			// Reads INVOKE_INTERFACE_JUMBO, making one JNI static-field read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_INTERFACE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_INTERFACE_RANGE']"
		[Register ("INVOKE_INTERFACE_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeInterfaceRange {
			// Reads INVOKE_INTERFACE_RANGE. A typo here would only surface when this getter is
			// called.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_INTERFACE_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_STATIC']"
		[Register ("INVOKE_STATIC")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeStatic {
			// Reads INVOKE_STATIC. The Java field it names is static, like every field read in
			// this class.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_STATIC.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_STATIC_JUMBO']"
		[Register ("INVOKE_STATIC_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeStaticJumbo {
			// Reads INVOKE_STATIC_JUMBO, the JUMBO counterpart of InvokeStatic.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_STATIC_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_STATIC_RANGE']"
		[Register ("INVOKE_STATIC_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeStaticRange {
			// Reads INVOKE_STATIC_RANGE. The result is wrapped as Info and ownership of the
			// reference is passed on.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_STATIC_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_SUPER']"
		[Register ("INVOKE_SUPER")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeSuper {
			// Reads INVOKE_SUPER. The key must keep the Java field name exactly, including its
			// underscore.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_SUPER.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_SUPER_JUMBO']"
		[Register ("INVOKE_SUPER_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeSuperJumbo {
			// Reads INVOKE_SUPER_JUMBO. No managed copy is kept between calls.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_SUPER_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_SUPER_RANGE']"
		[Register ("INVOKE_SUPER_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeSuperRange {
			// Reads INVOKE_SUPER_RANGE, closing the SUPER trio.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_SUPER_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_VIRTUAL']"
		[Register ("INVOKE_VIRTUAL")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeVirtual {
			// Reads INVOKE_VIRTUAL. This is a static field read and has nothing to do with the
			// virtual dispatch used by Info's own getters.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_VIRTUAL.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_VIRTUAL_JUMBO']"
		[Register ("INVOKE_VIRTUAL_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeVirtualJumbo {
			// Reads INVOKE_VIRTUAL_JUMBO, the JUMBO counterpart of InvokeVirtual.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_VIRTUAL_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='INVOKE_VIRTUAL_RANGE']"
		[Register ("INVOKE_VIRTUAL_RANGE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info InvokeVirtualRange {
			// Reads INVOKE_VIRTUAL_RANGE, the last INVOKE_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("INVOKE_VIRTUAL_RANGE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT']"
		[Register ("IPUT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Iput {
			// Reads IPUT. The IPUT_ properties below use the same suffixes, in the same order, as
			// the IGET_ set.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_BOOLEAN']"
		[Register ("IPUT_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputBoolean {
			// Reads IPUT_BOOLEAN. Its JUMBO twin follows and is resolved separately.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_BOOLEAN_JUMBO']"
		[Register ("IPUT_BOOLEAN_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputBooleanJumbo {
			// Reads IPUT_BOOLEAN_JUMBO, with both suffixes kept in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_BYTE']"
		[Register ("IPUT_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputByte {
			// Reads IPUT_BYTE. Every call crosses into Java again.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_BYTE_JUMBO']"
		[Register ("IPUT_BYTE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputByteJumbo {
			// Reads IPUT_BYTE_JUMBO, the JUMBO counterpart of IputByte.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_BYTE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_CHAR']"
		[Register ("IPUT_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputChar {
			// Reads IPUT_CHAR. The wrapper's properties read from the Java object when accessed.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_CHAR_JUMBO']"
		[Register ("IPUT_CHAR_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputCharJumbo {
			// Reads IPUT_CHAR_JUMBO. Only the field name distinguishes this key from IPUT_CHAR's.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_CHAR_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_JUMBO']"
		[Register ("IPUT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputJumbo {
			// Reads IPUT_JUMBO. It lands between CHAR and OBJECT for the same sorting reason as
			// IGET_JUMBO.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_OBJECT']"
		[Register ("IPUT_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputObject {
			// Reads IPUT_OBJECT by its exact Java name and signature.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_OBJECT_JUMBO']"
		[Register ("IPUT_OBJECT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputObjectJumbo {
			// Reads IPUT_OBJECT_JUMBO, the JUMBO counterpart of IputObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_OBJECT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_SHORT']"
		[Register ("IPUT_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputShort {
			// Reads IPUT_SHORT. Ownership of the local reference goes to GetObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_SHORT_JUMBO']"
		[Register ("IPUT_SHORT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputShortJumbo {
			// Reads IPUT_SHORT_JUMBO, one static-field read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_SHORT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_WIDE']"
		[Register ("IPUT_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputWide {
			// Reads IPUT_WIDE. The WIDE suffix matches the one used in the IGET_, AGET_ and APUT_
			// groups.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='IPUT_WIDE_JUMBO']"
		[Register ("IPUT_WIDE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info IputWideJumbo {
			// Reads IPUT_WIDE_JUMBO, the last IPUT entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("IPUT_WIDE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='LONG_TO_DOUBLE']"
		[Register ("LONG_TO_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info LongToDouble {
			// Reads LONG_TO_DOUBLE. The LONG_TO_ group mirrors the INT_TO_ and FLOAT_TO_ groups in
			// shape.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("LONG_TO_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='LONG_TO_FLOAT']"
		[Register ("LONG_TO_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info LongToFloat {
			// Reads LONG_TO_FLOAT, wrapping the handle fresh on each call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("LONG_TO_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='LONG_TO_INT']"
		[Register ("LONG_TO_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info LongToInt {
			// Reads LONG_TO_INT, the last LONG_TO_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("LONG_TO_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MONITOR_ENTER']"
		[Register ("MONITOR_ENTER")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MonitorEnter {
			// Reads MONITOR_ENTER. The getter only fetches a description object; it does not enter
			// any monitor itself.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MONITOR_ENTER.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MONITOR_EXIT']"
		[Register ("MONITOR_EXIT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MonitorExit {
			// Reads MONITOR_EXIT, the counterpart name to MONITOR_ENTER, looked up independently.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MONITOR_EXIT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE']"
		[Register ("MOVE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Move {
			// Reads MOVE. The MOVE_ group that starts here mixes digit, FROM16, OBJECT, RESULT and
			// WIDE suffixes.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_16']"
		[Register ("MOVE_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Move16 {
			// Reads MOVE_16. The C# name drops the underscore, giving Move16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_EXCEPTION']"
		[Register ("MOVE_EXCEPTION")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveException {
			// Reads MOVE_EXCEPTION. Despite the name, reading it throws nothing on the managed
			// side beyond what a failed JNI lookup would.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_EXCEPTION.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_FROM16']"
		[Register ("MOVE_FROM16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveFrom16 {
			// Reads MOVE_FROM16. The C# name writes From16, and the key keeps the Java form
			// FROM16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_FROM16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_OBJECT']"
		[Register ("MOVE_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveObject {
			// Reads MOVE_OBJECT. The _16 and _FROM16 variants for OBJECT follow.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_OBJECT_16']"
		[Register ("MOVE_OBJECT_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveObject16 {
			// Reads MOVE_OBJECT_16. The key has an underscore before 16, unlike MOVE_FROM16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_OBJECT_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_OBJECT_FROM16']"
		[Register ("MOVE_OBJECT_FROM16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveObjectFrom16 {
			// Reads MOVE_OBJECT_FROM16. It combines the OBJECT and FROM16 suffixes exactly as the
			// Java field does.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_OBJECT_FROM16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_RESULT']"
		[Register ("MOVE_RESULT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveResult {
			// Reads MOVE_RESULT. The RESULT variants below append OBJECT or WIDE.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_RESULT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_RESULT_OBJECT']"
		[Register ("MOVE_RESULT_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveResultObject {
			// Reads MOVE_RESULT_OBJECT, one JNI field read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_RESULT_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_RESULT_WIDE']"
		[Register ("MOVE_RESULT_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveResultWide {
			// Reads MOVE_RESULT_WIDE. Like its siblings, it is wrapped with TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_RESULT_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_WIDE']"
		[Register ("MOVE_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveWide {
			// Reads MOVE_WIDE. Its _16 and _FROM16 variants follow the same pattern as the OBJECT
			// ones.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_WIDE_16']"
		[Register ("MOVE_WIDE_16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveWide16 {
			// Reads MOVE_WIDE_16, the WIDE counterpart of MoveObject16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_WIDE_16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MOVE_WIDE_FROM16']"
		[Register ("MOVE_WIDE_FROM16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MoveWideFrom16 {
			// Reads MOVE_WIDE_FROM16, the last MOVE_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MOVE_WIDE_FROM16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_DOUBLE']"
		[Register ("MUL_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulDouble {
			// Reads MUL_DOUBLE. The MUL_ group repeats the suffix set of the ADD_ and DIV_ groups.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_DOUBLE_2ADDR']"
		[Register ("MUL_DOUBLE_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulDouble2addr {
			// Reads MUL_DOUBLE_2ADDR, with the uppercase ADDR kept in the lookup key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_FLOAT']"
		[Register ("MUL_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulFloat {
			// Reads MUL_FLOAT. The managed side stores nothing between calls.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_FLOAT_2ADDR']"
		[Register ("MUL_FLOAT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulFloat2addr {
			// Reads MUL_FLOAT_2ADDR. If the Java field name changes, both this key and the
			// Register attribute need the change.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_FLOAT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_INT']"
		[Register ("MUL_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulInt {
			// Reads MUL_INT, one static-field read followed by a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_INT_2ADDR']"
		[Register ("MUL_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulInt2addr {
			// Reads MUL_INT_2ADDR. Ownership of the local reference passes to the returned
			// wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_INT_LIT16']"
		[Register ("MUL_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulIntLit16 {
			// Reads MUL_INT_LIT16. Lit16 in C# and LIT16 in the key name the same field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_INT_LIT8']"
		[Register ("MUL_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulIntLit8 {
			// Reads MUL_INT_LIT8, resolving through the shared table as all these getters do.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_LONG']"
		[Register ("MUL_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulLong {
			// Reads MUL_LONG. Its value is fetched from Java, never computed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='MUL_LONG_2ADDR']"
		[Register ("MUL_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info MulLong2addr {
			// Reads MUL_LONG_2ADDR, the last of the MUL_ group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("MUL_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEG_DOUBLE']"
		[Register ("NEG_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NegDouble {
			// Reads NEG_DOUBLE. The NEG_ group has only four entries, one per type suffix, with no
			// 2ADDR forms.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEG_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEG_FLOAT']"
		[Register ("NEG_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NegFloat {
			// Reads NEG_FLOAT through the static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEG_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEG_INT']"
		[Register ("NEG_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NegInt {
			// Reads NEG_INT. Each access repeats the JNI lookup.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEG_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEG_LONG']"
		[Register ("NEG_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NegLong {
			// Reads NEG_LONG, the last NEG_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEG_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEW_ARRAY']"
		[Register ("NEW_ARRAY")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NewArray {
			// Reads NEW_ARRAY. Its JUMBO variant follows as a separate field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEW_ARRAY.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEW_ARRAY_JUMBO']"
		[Register ("NEW_ARRAY_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NewArrayJumbo {
			// Reads NEW_ARRAY_JUMBO, the JUMBO counterpart of NewArray.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEW_ARRAY_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEW_INSTANCE']"
		[Register ("NEW_INSTANCE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NewInstance {
			// Reads NEW_INSTANCE. The property returns an existing static Info and creates no new
			// Java instance beyond its wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEW_INSTANCE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NEW_INSTANCE_JUMBO']"
		[Register ("NEW_INSTANCE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NewInstanceJumbo {
			// Reads NEW_INSTANCE_JUMBO, looked up independently of NEW_INSTANCE.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NEW_INSTANCE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NOP']"
		[Register ("NOP")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Nop {
			// Reads NOP. Like every entry here, it returns a wrapped Info object, not a number;
			// use its Opcode property to get the number.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NOP.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NOT_INT']"
		[Register ("NOT_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NotInt {
			// Reads NOT_INT. The NOT_ group has only INT and LONG entries.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NOT_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='NOT_LONG']"
		[Register ("NOT_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info NotLong {
			// Reads NOT_LONG, one JNI read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("NOT_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_INT']"
		[Register ("OR_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrInt {
			// Reads OR_INT. The OR_ group has the same suffix set as the AND_ group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_INT_2ADDR']"
		[Register ("OR_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrInt2addr {
			// Reads OR_INT_2ADDR, with the Java spelling kept in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_INT_LIT16']"
		[Register ("OR_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrIntLit16 {
			// Reads OR_INT_LIT16, wrapping the handle with TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_INT_LIT8']"
		[Register ("OR_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrIntLit8 {
			// Reads OR_INT_LIT8. Like its neighbours, it is fetched fresh each time.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_LONG']"
		[Register ("OR_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrLong {
			// Reads OR_LONG through the shared static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='OR_LONG_2ADDR']"
		[Register ("OR_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info OrLong2addr {
			// Reads OR_LONG_2ADDR, the last OR_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("OR_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='PACKED_SWITCH']"
		[Register ("PACKED_SWITCH")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info PackedSwitch {
			// Reads PACKED_SWITCH. Its PAYLOAD variant follows as a separate field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("PACKED_SWITCH.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='PACKED_SWITCH_PAYLOAD']"
		[Register ("PACKED_SWITCH_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info PackedSwitchPayload {
			// Reads PACKED_SWITCH_PAYLOAD. The getter reads it like any other field, with no
			// special handling.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("PACKED_SWITCH_PAYLOAD.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_DOUBLE']"
		[Register ("REM_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemDouble {
			// Reads REM_DOUBLE. The REM_ group repeats the suffix set of DIV_ and MUL_.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_DOUBLE_2ADDR']"
		[Register ("REM_DOUBLE_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemDouble2addr {
			// Reads REM_DOUBLE_2ADDR, a separate field from REM_DOUBLE.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_FLOAT']"
		[Register ("REM_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemFloat {
			// Reads REM_FLOAT. The Java round trip is repeated on each access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_FLOAT_2ADDR']"
		[Register ("REM_FLOAT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemFloat2addr {
			// Reads REM_FLOAT_2ADDR. The C# name writes 2addr, and the key writes 2ADDR.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_FLOAT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_INT']"
		[Register ("REM_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemInt {
			// Reads REM_INT, wrapping the handle as OpcodeInfo.Info.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_INT_2ADDR']"
		[Register ("REM_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemInt2addr {
			// Reads REM_INT_2ADDR, one static-field read per call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_INT_LIT16']"
		[Register ("REM_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemIntLit16 {
			// Reads REM_INT_LIT16. Lit16 and LIT16 name the same Java field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_INT_LIT8']"
		[Register ("REM_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemIntLit8 {
			// Reads REM_INT_LIT8. No lock or cache is involved.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_LONG']"
		[Register ("REM_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemLong {
			// Reads REM_LONG, resolved by name and signature on every access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='REM_LONG_2ADDR']"
		[Register ("REM_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RemLong2addr {
			// Reads REM_LONG_2ADDR, the last REM_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("REM_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RETURN']"
		[Register ("RETURN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Return {
			// Reads RETURN. Return is a valid property name because the C# keyword is the
			// lowercase return.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RETURN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RETURN_OBJECT']"
		[Register ("RETURN_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ReturnObject {
			// Reads RETURN_OBJECT, one of the suffixed RETURN fields, each looked up separately.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RETURN_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RETURN_VOID']"
		[Register ("RETURN_VOID")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ReturnVoid {
			// Reads RETURN_VOID. VOID sorts after OBJECT and before WIDE.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RETURN_VOID.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RETURN_WIDE']"
		[Register ("RETURN_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ReturnWide {
			// Reads RETURN_WIDE, the last RETURN entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RETURN_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RSUB_INT']"
		[Register ("RSUB_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RsubInt {
			// Reads RSUB_INT. Unlike the other INT operations, it has no _2ADDR or _LIT16 sibling
			// here, only _LIT8.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RSUB_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='RSUB_INT_LIT8']"
		[Register ("RSUB_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info RsubIntLit8 {
			// Reads RSUB_INT_LIT8, the one suffixed variant of RSUB_INT.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("RSUB_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET']"
		[Register ("SGET")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Sget {
			// Reads SGET. The SGET_ properties below use the same suffixes and JUMBO pattern as
			// the IGET_ set.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_BOOLEAN']"
		[Register ("SGET_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetBoolean {
			// Reads SGET_BOOLEAN. Its JUMBO twin follows directly.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_BOOLEAN_JUMBO']"
		[Register ("SGET_BOOLEAN_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetBooleanJumbo {
			// Reads SGET_BOOLEAN_JUMBO, with both suffixes spelled out in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_BYTE']"
		[Register ("SGET_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetByte {
			// Reads SGET_BYTE. The managed side keeps no copy.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_BYTE_JUMBO']"
		[Register ("SGET_BYTE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetByteJumbo {
			// Reads SGET_BYTE_JUMBO, the JUMBO counterpart of SgetByte.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_BYTE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_CHAR']"
		[Register ("SGET_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetChar {
			// Reads SGET_CHAR, one JNI read followed by a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_CHAR_JUMBO']"
		[Register ("SGET_CHAR_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetCharJumbo {
			// Reads SGET_CHAR_JUMBO. Ownership of the local reference goes to GetObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_CHAR_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_JUMBO']"
		[Register ("SGET_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetJumbo {
			// Reads SGET_JUMBO. It falls between CHAR and OBJECT, the same place IGET_JUMBO takes
			// in its group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_OBJECT']"
		[Register ("SGET_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetObject {
			// Reads SGET_OBJECT by its exact name and type signature.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_OBJECT_JUMBO']"
		[Register ("SGET_OBJECT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetObjectJumbo {
			// Reads SGET_OBJECT_JUMBO, looked up separately from SGET_OBJECT.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_OBJECT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_SHORT']"
		[Register ("SGET_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetShort {
			// Reads SGET_SHORT. Every access crosses into Java.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_SHORT_JUMBO']"
		[Register ("SGET_SHORT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetShortJumbo {
			// Reads SGET_SHORT_JUMBO, the JUMBO counterpart of SgetShort.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_SHORT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_WIDE']"
		[Register ("SGET_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetWide {
			// Reads SGET_WIDE through the shared static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SGET_WIDE_JUMBO']"
		[Register ("SGET_WIDE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SgetWideJumbo {
			// Reads SGET_WIDE_JUMBO, the last SGET entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SGET_WIDE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHL_INT']"
		[Register ("SHL_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShlInt {
			// Reads SHL_INT. The shift groups SHL_, SHR_ and USHR_ each have INT, 2ADDR, LIT8 and
			// LONG forms, but no LIT16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHL_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHL_INT_2ADDR']"
		[Register ("SHL_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShlInt2addr {
			// Reads SHL_INT_2ADDR, with the Java spelling kept in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHL_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHL_INT_LIT8']"
		[Register ("SHL_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShlIntLit8 {
			// Reads SHL_INT_LIT8, the only literal variant in this group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHL_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHL_LONG']"
		[Register ("SHL_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShlLong {
			// Reads SHL_LONG, wrapped fresh on each call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHL_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHL_LONG_2ADDR']"
		[Register ("SHL_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShlLong2addr {
			// Reads SHL_LONG_2ADDR, the last SHL_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHL_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHR_INT']"
		[Register ("SHR_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShrInt {
			// Reads SHR_INT. Its keys differ from the SHL_ ones by a single letter, so edit them
			// with care.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHR_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHR_INT_2ADDR']"
		[Register ("SHR_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShrInt2addr {
			// Reads SHR_INT_2ADDR through the shared static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHR_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHR_INT_LIT8']"
		[Register ("SHR_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShrIntLit8 {
			// Reads SHR_INT_LIT8, with ownership passed on by TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHR_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHR_LONG']"
		[Register ("SHR_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShrLong {
			// Reads SHR_LONG, one static-field read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHR_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SHR_LONG_2ADDR']"
		[Register ("SHR_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info ShrLong2addr {
			// Reads SHR_LONG_2ADDR, the last SHR_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SHR_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPARSE_SWITCH']"
		[Register ("SPARSE_SWITCH")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SparseSwitch {
			// Reads SPARSE_SWITCH. Its PAYLOAD variant follows, as with PACKED_SWITCH.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPARSE_SWITCH.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPARSE_SWITCH_PAYLOAD']"
		[Register ("SPARSE_SWITCH_PAYLOAD")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SparseSwitchPayload {
			// Reads SPARSE_SWITCH_PAYLOAD, handled here like any other field.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPARSE_SWITCH_PAYLOAD.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPECIAL_FORMAT']"
		[Register ("SPECIAL_FORMAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SpecialFormat {
			// Reads SPECIAL_FORMAT. The getter treats it the same as the opcode-named fields,
			// returning an Info wrapper.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPECIAL_FORMAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT']"
		[Register ("SPUT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Sput {
			// Reads SPUT. The SPUT_ properties below mirror the SGET_ set one for one.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_BOOLEAN']"
		[Register ("SPUT_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputBoolean {
			// Reads SPUT_BOOLEAN. Its JUMBO twin follows.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_BOOLEAN.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_BOOLEAN_JUMBO']"
		[Register ("SPUT_BOOLEAN_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputBooleanJumbo {
			// Reads SPUT_BOOLEAN_JUMBO, looked up independently.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_BYTE']"
		[Register ("SPUT_BYTE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputByte {
			// Reads SPUT_BYTE, fetched again on every access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_BYTE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_BYTE_JUMBO']"
		[Register ("SPUT_BYTE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputByteJumbo {
			// Reads SPUT_BYTE_JUMBO, the JUMBO counterpart of SputByte.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_BYTE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_CHAR']"
		[Register ("SPUT_CHAR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputChar {
			// Reads SPUT_CHAR, one JNI read followed by a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_CHAR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_CHAR_JUMBO']"
		[Register ("SPUT_CHAR_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputCharJumbo {
			// Reads SPUT_CHAR_JUMBO. The reference is transferred to GetObject, not freed here.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_CHAR_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_JUMBO']"
		[Register ("SPUT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputJumbo {
			// Reads SPUT_JUMBO, placed between CHAR and OBJECT by name order.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_OBJECT']"
		[Register ("SPUT_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputObject {
			// Reads SPUT_OBJECT by its exact Java name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_OBJECT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_OBJECT_JUMBO']"
		[Register ("SPUT_OBJECT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputObjectJumbo {
			// Reads SPUT_OBJECT_JUMBO, the JUMBO counterpart of SputObject.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_OBJECT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_SHORT']"
		[Register ("SPUT_SHORT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputShort {
			// Reads SPUT_SHORT through the shared table.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_SHORT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_SHORT_JUMBO']"
		[Register ("SPUT_SHORT_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputShortJumbo {
			// Reads SPUT_SHORT_JUMBO, with both suffixes in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_SHORT_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_WIDE']"
		[Register ("SPUT_WIDE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputWide {
			// Reads SPUT_WIDE. No managed copy is kept.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_WIDE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SPUT_WIDE_JUMBO']"
		[Register ("SPUT_WIDE_JUMBO")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SputWideJumbo {
			// Reads SPUT_WIDE_JUMBO, the last SPUT entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SPUT_WIDE_JUMBO.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_DOUBLE']"
		[Register ("SUB_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubDouble {
			// Reads SUB_DOUBLE. The SUB_ group has no LIT forms; RSUB_INT above covers the
			// reversed literal cases by name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_DOUBLE.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_DOUBLE_2ADDR']"
		[Register ("SUB_DOUBLE_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubDouble2addr {
			// Reads SUB_DOUBLE_2ADDR, a separate field with its own key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_FLOAT']"
		[Register ("SUB_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubFloat {
			// Reads SUB_FLOAT, one JNI read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_FLOAT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_FLOAT_2ADDR']"
		[Register ("SUB_FLOAT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubFloat2addr {
			// Reads SUB_FLOAT_2ADDR. Both the key and the Register attribute carry the Java name.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_FLOAT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_INT']"
		[Register ("SUB_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubInt {
			// Reads SUB_INT, wrapped as OpcodeInfo.Info.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_INT_2ADDR']"
		[Register ("SUB_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubInt2addr {
			// Reads SUB_INT_2ADDR, fetched fresh on each call.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_LONG']"
		[Register ("SUB_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubLong {
			// Reads SUB_LONG through the static-field accessor.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='SUB_LONG_2ADDR']"
		[Register ("SUB_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info SubLong2addr {
			// Reads SUB_LONG_2ADDR, the last SUB_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("SUB_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='THROW']"
		[Register ("THROW")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Throw {
			// Reads THROW. The property only returns an Info; reading it raises nothing beyond
			// what a failed lookup would. Throw is a valid name because the keyword is lowercase.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("THROW.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='USHR_INT']"
		[Register ("USHR_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info UshrInt {
			// Reads USHR_INT. Its keys start with a U that the SHR_ keys lack.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("USHR_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='USHR_INT_2ADDR']"
		[Register ("USHR_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info UshrInt2addr {
			// Reads USHR_INT_2ADDR, one static-field read per access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("USHR_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='USHR_INT_LIT8']"
		[Register ("USHR_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info UshrIntLit8 {
			// Reads USHR_INT_LIT8, the single literal variant in this group.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("USHR_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='USHR_LONG']"
		[Register ("USHR_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info UshrLong {
			// Reads USHR_LONG, with ownership passed on by TransferLocalRef.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("USHR_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='USHR_LONG_2ADDR']"
		[Register ("USHR_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info UshrLong2addr {
			// Reads USHR_LONG_2ADDR, the last USHR_ entry.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("USHR_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_INT']"
		[Register ("XOR_INT")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorInt {
			// Reads XOR_INT. The XOR_ group has the same suffix set as AND_ and OR_, including
			// LIT16.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_INT.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_INT_2ADDR']"
		[Register ("XOR_INT_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorInt2addr {
			// Reads XOR_INT_2ADDR, with the Java spelling kept in the key.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_INT_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_INT_LIT16']"
		[Register ("XOR_INT_LIT16")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorIntLit16 {
			// Reads XOR_INT_LIT16 through the shared table.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_INT_LIT16.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_INT_LIT8']"
		[Register ("XOR_INT_LIT8")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorIntLit8 {
			// Reads XOR_INT_LIT8, fetched again on every access.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_INT_LIT8.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_LONG']"
		[Register ("XOR_LONG")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorLong {
			// Reads XOR_LONG, one JNI read followed by a wrap.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_LONG.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/field[@name='XOR_LONG_2ADDR']"
		[Register ("XOR_LONG_2ADDR")]
		public static global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info XorLong2addr {
			// Reads XOR_LONG_2ADDR, the last static field exposed here. The static lookup methods
			// follow.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (_members.StaticFields.GetObjectValue ("XOR_LONG_2ADDR.Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info Get (int opcode)
		{
			// Maps an opcode number to its Info by calling Java's static get(int). The (I) in the
			// signature selects the overload that takes one int.
			const string __id = "get.(I)Lcom/google/dexmaker/dx/io/OpcodeInfo$Info;";
			// A single stack-allocated argument slot holds the opcode.
			var __args = stackalloc JniArgumentValue [1];
			// The value reaches Java unchanged as a JNI int. No range check is done here, so what
			// an unknown opcode yields is decided by the Java method.
			__args [0] = new JniArgumentValue (opcode);
			// A static call through the shared table, with no instance involved.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned local reference as an Info and gives ownership of it to
			// GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.OpcodeInfo.Info> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/method[@name='getFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFormat", "(I)Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec GetFormat (int opcode)
		{
			// Calls Java's static getFormat(int). It is distinct from the no-argument instance
			// getFormat behind Info.Format, and the signature's (I) picks this one.
			const string __id = "getFormat.(I)Lcom/google/dexmaker/dx/io/instructions/InstructionCodec;";
			// One argument slot holds the opcode, passed as a JNI int.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (opcode);
			// The opcode is forwarded without any check. Results for values the Java table does
			// not cover come from the Java side.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned reference is wrapped as an InstructionCodec, with ownership passed to
			// GetObject.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.Instructions.InstructionCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/method[@name='getIndexType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIndexType", "(I)Lcom/google/dexmaker/dx/io/IndexType;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.IO.IndexType GetIndexType (int opcode)
		{
			// Calls Java's static getIndexType(int), the overload chosen by the int parameter in
			// the signature.
			const string __id = "getIndexType.(I)Lcom/google/dexmaker/dx/io/IndexType;";
			// Same single-slot argument layout as Get and GetFormat.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (opcode);
			// A static invocation through the shared table. Any failure Java raises here comes
			// back through this call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the result as an IndexType, taking ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.IO.IndexType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io']/class[@name='OpcodeInfo']/method[@name='getName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getName", "(I)Ljava/lang/String;", "")]
		public static unsafe global::System.String GetName (int opcode)
		{
			// Calls Java's static getName(int). Unlike the other lookups, its result is a Java
			// string rather than an object wrapper.
			const string __id = "getName.(I)Ljava/lang/String;";
			// One stack slot for the opcode argument.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (opcode);
			// Reaches the String-returning overload through the generic object-method call,
			// because a Java string is an object reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetString converts the returned Java string into a managed string and releases the
			// local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
