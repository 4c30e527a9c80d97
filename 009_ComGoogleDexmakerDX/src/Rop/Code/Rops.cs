/*
 * Exposes the static Rop constants and the Rop-returning static factory methods of the Java class
 * com/google/dexmaker/dx/rop/code/Rops to C# through JNI. Every property and every method goes
 * through the one shared _members table. A property passes a "FIELD.descriptor" key to
 * StaticFields to read a Java static field. A method packs its single argument and passes a
 * "name.signature" key to StaticMethods. In both cases the JNI local reference that comes back is
 * handed to Java.Lang.Object.GetObject, which takes ownership and yields a managed Rop. The class
 * stores no Rop values of its own, so members can be used in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.DX.Rop.Code {
	/// <summary>
	/// Register binds this C# type to the Java class path shown. DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced, so the type only wraps an existing Java class and does
	/// not define a new one. The class is sealed and every public member is static.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/Rops", DoNotGenerateAcw=true)]
	public sealed class Rops : global::Java.Lang.Object {

		/// <summary>
		/// Created once, when the type initializes, and it is the only route to the Java side.
		/// StaticFields serves every property below and StaticMethods serves every Op method. It
		/// pairs the JNI class name with typeof(Rops); a wrong class string here would break every
		/// lookup in the class at once.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/google/dexmaker/dx/rop/code/Rops", typeof (Rops));
		

		/// <summary>
		/// Reads the Java static field ADD_CONST_DOUBLE, typed Rop, on each get. There is no setter
		/// and no stored copy, so two gets make two separate JNI field reads.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddConstDouble {
			get {
				// The key splits at its only dot: the field name ADD_CONST_DOUBLE comes before it
				// and the JNI type descriptor comes after it. A wrong name or descriptor makes the
				// Java lookup fail with a field-not-found error rather than return null.
				const string __id = "ADD_CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				// Yields a JniObjectReference that holds a JNI local reference to the field's
				// current value. Local references are a limited per-call resource, so ownership is
				// passed on in the very next statement.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes GetObject take over and release the local reference, so
				// __v must not be used afterwards. If the field holds Java null, the handle is
				// zero and the result is null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same three-step read as AddConstDouble, keyed on ADD_CONST_FLOAT. The Register name and
		/// the field part of __id must stay identical for the JNI mapping to line up.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddConstFloat {
			get {
				const string __id = "ADD_CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches the Rop stored in the Java field ADD_CONST_INT. The const and non-const ADD_
		/// entries are distinct Java fields, and each is read on its own.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddConstInt {
			get {
				const string __id = "ADD_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ADD_CONST_LONG through _members.StaticFields. The descriptor after the dot fixes
		/// the field type as Rop, so a change to that type on the Java side breaks this lookup.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddConstLong {
			get {
				const string __id = "ADD_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a wrapper for the current value of ADD_DOUBLE. GetObject may hand back an
		/// existing managed peer for the same Java object instead of creating a new one.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddDouble {
			get {
				const string __id = "ADD_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads ADD_FLOAT. Each get allocates a JNI local reference that GetObject then releases,
		/// so a loop that calls this getter pays one JNI round trip per iteration.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddFloat {
			get {
				const string __id = "ADD_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The key ADD_INT selects the Java field. A null field value comes back as a null Rop, so
		/// code that dereferences the result depends on the Java side having set the field.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddInt {
			get {
				const string __id = "ADD_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetches ADD_LONG, the last of the eight ADD_ fields. It takes no argument, so unlike
		/// OpAdd the returned Rop never depends on caller input.
		/// </summary>
		[global::Android.Runtime.Register ("ADD_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AddLong {
			get {
				const string __id = "ADD_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// First of nine properties whose Java field names start with AGET_, running from BOOLEAN
		/// to SHORT and including OBJECT. This one reads AGET_BOOLEAN.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetBoolean {
			get {
				const string __id = "AGET_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AGET_BYTE. The C# name is the Java constant in Pascal case, while the Register
		/// attribute and __id keep the upper-case Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetByte {
			get {
				const string __id = "AGET_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AGET_CHAR as a fresh local reference and transfers it to GetObject, which decides
		/// whether to reuse an existing managed wrapper or create a new one.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetChar {
			get {
				const string __id = "AGET_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Key is AGET_DOUBLE plus the Rop descriptor. The descriptor uses slashes as package
		/// separators, so the only dot in __id is the one that splits the name from the type.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetDouble {
			get {
				const string __id = "AGET_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the Rop held in AGET_FLOAT. Nothing is cached here, so if the Java side
		/// reassigns the field, the next get sees the new value.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetFloat {
			get {
				const string __id = "AGET_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AGET_INT via GetObjectValue. The read is static, so no Rops instance is needed and
		/// the internal constructor plays no part.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetInt {
			get {
				const string __id = "AGET_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AGET_LONG. Like every property in this class it has only a get accessor, so the
		/// Java field values cannot be changed from C#.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetLong {
			get {
				const string __id = "AGET_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AGET_OBJECT is read with the same Rop descriptor as the primitive variants. The managed
		/// return type is Rop in every case.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetObject {
			get {
				const string __id = "AGET_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the AGET_ group, reading AGET_SHORT. Properties run in alphabetical order of
		/// their Java field names, which makes a missing or duplicate entry easy to spot.
		/// </summary>
		[global::Android.Runtime.Register ("AGET_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AgetShort {
			get {
				const string __id = "AGET_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AND_CONST_INT. The AND_ group has only int and long forms, each as a const and a
		/// non-const field, which makes four properties in all.
		/// </summary>
		[global::Android.Runtime.Register ("AND_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AndConstInt {
			get {
				const string __id = "AND_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AND_CONST_LONG. A failed JNI lookup here surfaces as an exception from the getter,
		/// not as a null result.
		/// </summary>
		[global::Android.Runtime.Register ("AND_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AndConstLong {
			get {
				const string __id = "AND_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AND_INT, a fixed field. The static OpAnd method instead asks Java to choose a Rop
		/// from a type list.
		/// </summary>
		[global::Android.Runtime.Register ("AND_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AndInt {
			get {
				const string __id = "AND_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads AND_LONG through the shared _members, whose StaticFields resolves the field
		/// against the class com/google/dexmaker/dx/rop/code/Rops.
		/// </summary>
		[global::Android.Runtime.Register ("AND_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AndLong {
			get {
				const string __id = "AND_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Starts the nine APUT_ properties, whose suffixes match the AGET_ set one for one. This
		/// one reads APUT_BOOLEAN.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputBoolean {
			get {
				const string __id = "APUT_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_BYTE. __id is a const string, so no key string is built on each get.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputByte {
			get {
				const string __id = "APUT_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_CHAR. The local reference in __v is not disposed here because
		/// TransferLocalRef hands that duty to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputChar {
			get {
				const string __id = "APUT_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_DOUBLE. The returned wrapper refers to the Java object still stored in the
		/// static field, so C# and Java see the same instance.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputDouble {
			get {
				const string __id = "APUT_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_FLOAT by name and Rop descriptor. The key must match the Java field exactly,
		/// including letter case.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputFloat {
			get {
				const string __id = "APUT_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_INT. This getter and its siblings differ only in the field name inside __id
		/// and in the property name.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputInt {
			get {
				const string __id = "APUT_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_LONG and wraps it. The JNI local reference exists only between the
		/// GetObjectValue call and the GetObject call.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputLong {
			get {
				const string __id = "APUT_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads APUT_OBJECT. The result is the same Rop wrapper type as for the primitive APUT_
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputObject {
			get {
				const string __id = "APUT_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Closes the APUT_ group with APUT_SHORT. The Register value must equal the field name in
		/// __id for the JNI mapping to stay aligned.
		/// </summary>
		[global::Android.Runtime.Register ("APUT_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop AputShort {
			get {
				const string __id = "APUT_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads the single field ARRAY_LENGTH. Unlike most families in this class, it has no
		/// per-type variants among these properties.
		/// </summary>
		[global::Android.Runtime.Register ("ARRAY_LENGTH")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ArrayLength {
			get {
				const string __id = "ARRAY_LENGTH.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CHECK_CAST. The getter performs no C# or Java cast on any value; it only fetches
		/// the Rop object held in the field.
		/// </summary>
		[global::Android.Runtime.Register ("CHECK_CAST")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CheckCast {
			get {
				const string __id = "CHECK_CAST.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CMPG_DOUBLE. The CMPG_ and CMPL_ fields are separate Java statics, and each has
		/// its own property and key.
		/// </summary>
		[global::Android.Runtime.Register ("CMPG_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CmpgDouble {
			get {
				const string __id = "CMPG_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CMPG_FLOAT. The two CMPG_ properties cover DOUBLE and FLOAT only, with no INT or
		/// LONG forms.
		/// </summary>
		[global::Android.Runtime.Register ("CMPG_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CmpgFloat {
			get {
				const string __id = "CMPG_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CMPL_DOUBLE through the Rop descriptor. A lookup mismatch throws instead of
		/// yielding a default value.
		/// </summary>
		[global::Android.Runtime.Register ("CMPL_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CmplDouble {
			get {
				const string __id = "CMPL_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CMPL_FLOAT. The CMPL_ group has three fields here, DOUBLE, FLOAT and LONG, while
		/// CMPG_ has two.
		/// </summary>
		[global::Android.Runtime.Register ("CMPL_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CmplFloat {
			get {
				const string __id = "CMPL_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CMPL_LONG, the only comparison field among these properties with LONG in its name.
		/// </summary>
		[global::Android.Runtime.Register ("CMPL_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop CmplLong {
			get {
				const string __id = "CMPL_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_DOUBLE, one of six CONST_ fields: DOUBLE, FLOAT, INT, LONG, OBJECT and
		/// OBJECT_NOTHROW.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstDouble {
			get {
				const string __id = "CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_FLOAT. Like every field property, it sends no arguments, so only the key is
		/// passed to StaticFields.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstFloat {
			get {
				const string __id = "CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_INT. This is a separate Java field from ADD_CONST_INT and the other names
		/// containing CONST; none of them is derived from it here.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstInt {
			get {
				const string __id = "CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_LONG. The descriptor after the dot is the same Rop descriptor that every
		/// property in this class uses.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstLong {
			get {
				const string __id = "CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_OBJECT. Its sibling CONST_OBJECT_NOTHROW is a distinct field, and the
		/// getters never substitute one for the other.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstObject {
			get {
				const string __id = "CONST_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONST_OBJECT_NOTHROW. The C# name writes NOTHROW as Nothrow, while the key keeps
		/// the exact Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("CONST_OBJECT_NOTHROW")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConstObjectNothrow {
			get {
				const string __id = "CONST_OBJECT_NOTHROW.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CONV_D2F")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvD2f {
			get {
				const string __id = "CONV_D2F.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_D2I. The C# suffix D2i keeps the first letter upper case and the last lower
		/// case, but the Java key is all upper case.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_D2I")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvD2i {
			get {
				const string __id = "CONV_D2I.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_D2L through StaticFields. Each CONV_ getter is independent, and none calls
		/// another.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_D2L")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvD2l {
			get {
				const string __id = "CONV_D2L.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_F2D. A property with the letters swapped, such as ConvD2f, reads a different
		/// Java field.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_F2D")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvF2d {
			get {
				const string __id = "CONV_F2D.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_F2I. A typo in the letter pair inside __id would point at a different or
		/// absent field, and this would show up only when the getter runs.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_F2I")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvF2i {
			get {
				const string __id = "CONV_F2I.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_F2L and wraps the result. Ownership of the local reference passes to
		/// GetObject within the same statement.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_F2L")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvF2l {
			get {
				const string __id = "CONV_F2L.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_I2D. __v must not be touched after GetObject, because the transfer leaves its
		/// local reference released.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_I2D")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvI2d {
			get {
				const string __id = "CONV_I2D.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_I2F. Each getter declares its own __id and __v, so no state carries over
		/// between property reads.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_I2F")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvI2f {
			get {
				const string __id = "CONV_I2F.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_I2L. The shared Rop descriptor means every CONV_ field is typed Rop on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_I2L")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvI2l {
			get {
				const string __id = "CONV_I2L.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_L2D. Nothing here checks that the returned Rop matches the letter pair in the
		/// name; the getter returns whatever the Java field holds.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_L2D")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvL2d {
			get {
				const string __id = "CONV_L2D.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads CONV_L2F. An exception thrown on the Java side during the read propagates to the
		/// C# caller.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_L2F")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvL2f {
			get {
				const string __id = "CONV_L2F.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the CONV_ group, reading CONV_L2I. With L2D and L2F it completes the three pairs
		/// that start with L.
		/// </summary>
		[global::Android.Runtime.Register ("CONV_L2I")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ConvL2i {
			get {
				const string __id = "CONV_L2I.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_CONST_DOUBLE. DIV_ has the same eight-field layout as ADD_: const and
		/// non-const forms for DOUBLE, FLOAT, INT and LONG.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivConstDouble {
			get {
				const string __id = "DIV_CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_CONST_FLOAT. The key pairs the field name with the type descriptor so that JNI
		/// can resolve the field ID.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivConstFloat {
			get {
				const string __id = "DIV_CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_CONST_INT. No operand is supplied; the getter only returns the Rop object the
		/// field refers to.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivConstInt {
			get {
				const string __id = "DIV_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_CONST_LONG. The static field is resolved on the Rops Java class held by
		/// _members, not on the Rop class.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivConstLong {
			get {
				const string __id = "DIV_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_DOUBLE. OpDiv offers a type-list alternative that returns a Rop chosen by the
		/// Java method.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivDouble {
			get {
				const string __id = "DIV_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_FLOAT. Each call crosses into Java, so keeping the result in a local variable
		/// avoids repeated lookups within one method.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivFloat {
			get {
				const string __id = "DIV_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_INT by exact key. Because the order follows the Java names, DivInt sits
		/// between DivFloat and DivLong.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivInt {
			get {
				const string __id = "DIV_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads DIV_LONG, the last of the DIV_ group. Its body is the same three statements as
		/// every other getter.
		/// </summary>
		[global::Android.Runtime.Register ("DIV_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop DivLong {
			get {
				const string __id = "DIV_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads FILL_ARRAY_DATA, a single field with no type suffix, so this is its only property.
		/// </summary>
		[global::Android.Runtime.Register ("FILL_ARRAY_DATA")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop FillArrayData {
			get {
				const string __id = "FILL_ARRAY_DATA.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_BOOLEAN. The Get prefix comes from the Java constant's name; this is a
		/// property, not a method, and it takes no field argument.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldBoolean {
			get {
				const string __id = "GET_FIELD_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_BYTE. The GET_FIELD_ group lists nine suffixes from BOOLEAN to SHORT,
		/// including OBJECT, the same as AGET_.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldByte {
			get {
				const string __id = "GET_FIELD_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_CHAR. Names in __id contain only underscores as separators, so the first
		/// dot is unambiguous.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldChar {
			get {
				const string __id = "GET_FIELD_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_DOUBLE and returns a new or reused Rop wrapper bound to the object
		/// stored in that Java field.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldDouble {
			get {
				const string __id = "GET_FIELD_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_FLOAT. The getter does not validate the result before returning it.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldFloat {
			get {
				const string __id = "GET_FIELD_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_INT. The word Field belongs to the Java constant's name; the read itself
		/// still goes through _members.StaticFields.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldInt {
			get {
				const string __id = "GET_FIELD_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_LONG through a local reference that is transferred straight into
		/// GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldLong {
			get {
				const string __id = "GET_FIELD_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_OBJECT. The OBJECT variant uses the same Rop descriptor as the primitive
		/// ones.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldObject {
			get {
				const string __id = "GET_FIELD_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_FIELD_SHORT, closing the GET_FIELD_ set. The GET_STATIC_ set that follows has
		/// the same nine suffixes.
		/// </summary>
		[global::Android.Runtime.Register ("GET_FIELD_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetFieldShort {
			get {
				const string __id = "GET_FIELD_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_BOOLEAN. Every property in this class is static, so Static in this name
		/// refers only to the Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticBoolean {
			get {
				const string __id = "GET_STATIC_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_BYTE. The Register attribute and __id both spell the field
		/// GET_STATIC_BYTE and must change together.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticByte {
			get {
				const string __id = "GET_STATIC_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_CHAR as a Rop. The JNI call returns a reference to the Java object,
		/// never a copy of it.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticChar {
			get {
				const string __id = "GET_STATIC_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_DOUBLE. A null field value produces a null return, not an exception.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticDouble {
			get {
				const string __id = "GET_STATIC_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_FLOAT. The getter takes no lock, and concurrent reads each make their
		/// own JNI call.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticFloat {
			get {
				const string __id = "GET_STATIC_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_INT through _members, the single static table that every getter in this
		/// class shares.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticInt {
			get {
				const string __id = "GET_STATIC_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_LONG. The wrapper type requested from GetObject is Rop, which matches
		/// the descriptor in __id.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticLong {
			get {
				const string __id = "GET_STATIC_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_OBJECT. GetObject is asked for a Rop, and every property in this class
		/// returns that type.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticObject {
			get {
				const string __id = "GET_STATIC_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GET_STATIC_SHORT, the last of the GET_STATIC_ group, using the same key form as
		/// its siblings.
		/// </summary>
		[global::Android.Runtime.Register ("GET_STATIC_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop GetStaticShort {
			get {
				const string __id = "GET_STATIC_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads GOTO. The property name Goto does not clash with C#, because the keyword goto is
		/// lower case.
		/// </summary>
		[global::Android.Runtime.Register ("GOTO")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop Goto {
			get {
				const string __id = "GOTO.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_EQZ_INT. The IF_ fields have INT forms for EQ, GE, GT, LE, LT and NE, each with
		/// and without a Z, and OBJECT forms only for EQ, EQZ, NE and NEZ.
		/// </summary>
		[global::Android.Runtime.Register ("IF_EQZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfEqzInt {
			get {
				const string __id = "IF_EQZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_EQZ_OBJECT. It is a separate Java field from IF_EQZ_INT, and the two are chosen
		/// by name alone.
		/// </summary>
		[global::Android.Runtime.Register ("IF_EQZ_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfEqzObject {
			get {
				const string __id = "IF_EQZ_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_EQ_INT. It comes after IF_EQZ_OBJECT because, in character order, Z (90) sorts
		/// before the underscore (95).
		/// </summary>
		[global::Android.Runtime.Register ("IF_EQ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfEqInt {
			get {
				const string __id = "IF_EQ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_EQ_OBJECT. OpIfEq is the method form that takes a type list instead of reading
		/// a fixed field.
		/// </summary>
		[global::Android.Runtime.Register ("IF_EQ_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfEqObject {
			get {
				const string __id = "IF_EQ_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_GEZ_INT. GE has only INT variants here, so there is no IfGezObject property.
		/// </summary>
		[global::Android.Runtime.Register ("IF_GEZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfGezInt {
			get {
				const string __id = "IF_GEZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_GE_INT. The matching method OpIfGe asks Java for a Rop based on a type list.
		/// </summary>
		[global::Android.Runtime.Register ("IF_GE_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfGeInt {
			get {
				const string __id = "IF_GE_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_GTZ_INT by its exact Java name and the Rop descriptor, using the same
		/// three-step read as the rest.
		/// </summary>
		[global::Android.Runtime.Register ("IF_GTZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfGtzInt {
			get {
				const string __id = "IF_GTZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_GT_INT. It is paired with OpIfGt, which returns a Rop chosen by the Java method
		/// rather than read from a field.
		/// </summary>
		[global::Android.Runtime.Register ("IF_GT_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfGtInt {
			get {
				const string __id = "IF_GT_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_LEZ_INT and wraps it with TransferLocalRef, so no JNI local reference outlives
		/// the getter.
		/// </summary>
		[global::Android.Runtime.Register ("IF_LEZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfLezInt {
			get {
				const string __id = "IF_LEZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_LE_INT. OpIfLe is its method counterpart and takes a type list.
		/// </summary>
		[global::Android.Runtime.Register ("IF_LE_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfLeInt {
			get {
				const string __id = "IF_LE_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_LTZ_INT. The Z and non-Z forms are separate keys that name separate Java
		/// fields.
		/// </summary>
		[global::Android.Runtime.Register ("IF_LTZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfLtzInt {
			get {
				const string __id = "IF_LTZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_LT_INT. OpIfLt is its method counterpart and takes a type list.
		/// </summary>
		[global::Android.Runtime.Register ("IF_LT_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfLtInt {
			get {
				const string __id = "IF_LT_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_NEZ_INT. NE, like EQ, has both INT and OBJECT forms among these properties.
		/// </summary>
		[global::Android.Runtime.Register ("IF_NEZ_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfNezInt {
			get {
				const string __id = "IF_NEZ_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_NEZ_OBJECT. The OBJECT suffix is part of the Java field name and selects a
		/// different field from IF_NEZ_INT.
		/// </summary>
		[global::Android.Runtime.Register ("IF_NEZ_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfNezObject {
			get {
				const string __id = "IF_NEZ_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_NE_INT. OpIfNe is the type-list method with the same NE stem.
		/// </summary>
		[global::Android.Runtime.Register ("IF_NE_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfNeInt {
			get {
				const string __id = "IF_NE_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads IF_NE_OBJECT, the last of the IF_ fields, in the same way as the others.
		/// </summary>
		[global::Android.Runtime.Register ("IF_NE_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop IfNeObject {
			get {
				const string __id = "IF_NE_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads INSTANCE_OF. The getter tests no value itself; it only returns the Rop object held
		/// in the field.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE_OF")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop InstanceOf {
			get {
				const string __id = "INSTANCE_OF.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MARK_LOCAL_DOUBLE. The MARK_LOCAL_ group has five fields: DOUBLE, FLOAT, INT, LONG
		/// and OBJECT.
		/// </summary>
		[global::Android.Runtime.Register ("MARK_LOCAL_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MarkLocalDouble {
			get {
				const string __id = "MARK_LOCAL_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MARK_LOCAL_FLOAT with the same name-plus-descriptor key used throughout.
		/// </summary>
		[global::Android.Runtime.Register ("MARK_LOCAL_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MarkLocalFloat {
			get {
				const string __id = "MARK_LOCAL_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MARK_LOCAL_INT. A null Java field value would reach the caller as a null Rop.
		/// </summary>
		[global::Android.Runtime.Register ("MARK_LOCAL_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MarkLocalInt {
			get {
				const string __id = "MARK_LOCAL_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MARK_LOCAL_LONG. Each get makes its own JNI read, and no value is shared between
		/// getters.
		/// </summary>
		[global::Android.Runtime.Register ("MARK_LOCAL_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MarkLocalLong {
			get {
				const string __id = "MARK_LOCAL_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MARK_LOCAL_OBJECT, the last of the five MARK_LOCAL_ fields.
		/// </summary>
		[global::Android.Runtime.Register ("MARK_LOCAL_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MarkLocalObject {
			get {
				const string __id = "MARK_LOCAL_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MONITOR_ENTER. Reading it locks nothing in the CLR or the Java VM; it only returns
		/// the Rop.
		/// </summary>
		[global::Android.Runtime.Register ("MONITOR_ENTER")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MonitorEnter {
			get {
				const string __id = "MONITOR_ENTER.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MONITOR_EXIT. It is independent of MonitorEnter, and the two getters may be called
		/// in either order.
		/// </summary>
		[global::Android.Runtime.Register ("MONITOR_EXIT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MonitorExit {
			get {
				const string __id = "MONITOR_EXIT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_DOUBLE. Three MOVE_ groups follow: plain MOVE_ with five types, MOVE_PARAM_
		/// with five types, and the single MOVE_RETURN_ADDRESS.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveDouble {
			get {
				const string __id = "MOVE_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_FLOAT. A key that does not match the Java field exactly throws on access.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveFloat {
			get {
				const string __id = "MOVE_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_INT. It is a different field from MOVE_PARAM_INT, even though the two names
		/// share a stem.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveInt {
			get {
				const string __id = "MOVE_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_LONG and transfers the local reference straight to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveLong {
			get {
				const string __id = "MOVE_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_OBJECT, the last plain MOVE_ field.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveObject {
			get {
				const string __id = "MOVE_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_PARAM_DOUBLE, the first of five MOVE_PARAM_ fields with the same suffixes as
		/// plain MOVE_.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_PARAM_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveParamDouble {
			get {
				const string __id = "MOVE_PARAM_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_PARAM_FLOAT. Every get returns the field's value at the moment of the read.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_PARAM_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveParamFloat {
			get {
				const string __id = "MOVE_PARAM_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_PARAM_INT. It takes no parameter itself, despite PARAM in the Java name.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_PARAM_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveParamInt {
			get {
				const string __id = "MOVE_PARAM_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_PARAM_LONG through the shared StaticFields accessor.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_PARAM_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveParamLong {
			get {
				const string __id = "MOVE_PARAM_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_PARAM_OBJECT, closing the MOVE_PARAM_ group.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_PARAM_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveParamObject {
			get {
				const string __id = "MOVE_PARAM_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MOVE_RETURN_ADDRESS, which has no per-type variants among these properties.
		/// </summary>
		[global::Android.Runtime.Register ("MOVE_RETURN_ADDRESS")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MoveReturnAddress {
			get {
				const string __id = "MOVE_RETURN_ADDRESS.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_CONST_DOUBLE. MUL_ repeats the eight-field ADD_ and DIV_ layout, with const
		/// and non-const forms for DOUBLE, FLOAT, INT and LONG.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulConstDouble {
			get {
				const string __id = "MUL_CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_CONST_FLOAT, using the same Rop descriptor as every other key.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulConstFloat {
			get {
				const string __id = "MUL_CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_CONST_INT. No multiplier is passed; the getter only returns the field's Rop.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulConstInt {
			get {
				const string __id = "MUL_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_CONST_LONG. A Java error during the lookup surfaces as an exception in C#.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulConstLong {
			get {
				const string __id = "MUL_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_DOUBLE. OpMul is the type-list method that returns a Rop chosen by Java.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulDouble {
			get {
				const string __id = "MUL_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_FLOAT as a fresh local reference and transfers it to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulFloat {
			get {
				const string __id = "MUL_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_INT. Repeated gets may return the same managed wrapper when GetObject finds an
		/// existing peer.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulInt {
			get {
				const string __id = "MUL_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads MUL_LONG, the last of the eight MUL_ fields.
		/// </summary>
		[global::Android.Runtime.Register ("MUL_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop MulLong {
			get {
				const string __id = "MUL_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEG_DOUBLE. NEG_ has four fields, DOUBLE, FLOAT, INT and LONG, and no CONST_
		/// forms.
		/// </summary>
		[global::Android.Runtime.Register ("NEG_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NegDouble {
			get {
				const string __id = "NEG_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEG_FLOAT through the same key pattern as the other properties.
		/// </summary>
		[global::Android.Runtime.Register ("NEG_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NegFloat {
			get {
				const string __id = "NEG_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEG_INT. There is no OpNeg method, so this field and its siblings are the only
		/// NEG_ access here.
		/// </summary>
		[global::Android.Runtime.Register ("NEG_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NegInt {
			get {
				const string __id = "NEG_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEG_LONG, the last of the NEG_ group.
		/// </summary>
		[global::Android.Runtime.Register ("NEG_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NegLong {
			get {
				const string __id = "NEG_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_BOOLEAN. NEW_ARRAY_ has eight fields, which are the AGET_ suffixes
		/// without OBJECT.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayBoolean {
			get {
				const string __id = "NEW_ARRAY_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_BYTE. The getter allocates no array; it only returns the Rop stored in
		/// the field.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayByte {
			get {
				const string __id = "NEW_ARRAY_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_CHAR with its exact upper-case Java name in __id.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayChar {
			get {
				const string __id = "NEW_ARRAY_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_DOUBLE. A mismatch between the Register name and __id would leave the
		/// mapping and the lookup pointing at different fields.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayDouble {
			get {
				const string __id = "NEW_ARRAY_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_FLOAT, transferring the local reference to GetObject as usual.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayFloat {
			get {
				const string __id = "NEW_ARRAY_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_INT. Each call makes its own JNI round trip.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayInt {
			get {
				const string __id = "NEW_ARRAY_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_LONG, returning null if the Java field is null.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayLong {
			get {
				const string __id = "NEW_ARRAY_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_ARRAY_SHORT, the last NEW_ARRAY_ field. There is no NEW_ARRAY_OBJECT property.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_ARRAY_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewArrayShort {
			get {
				const string __id = "NEW_ARRAY_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NEW_INSTANCE. The name belongs to the Java field; the getter builds nothing except
		/// the managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("NEW_INSTANCE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NewInstance {
			get {
				const string __id = "NEW_INSTANCE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NOP, a single field with no variants, using the same three-step read as the
		/// others.
		/// </summary>
		[global::Android.Runtime.Register ("NOP")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop Nop {
			get {
				const string __id = "NOP.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NOT_INT. NOT_ has two fields, INT and LONG.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NotInt {
			get {
				const string __id = "NOT_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads NOT_LONG, the second and last NOT_ field.
		/// </summary>
		[global::Android.Runtime.Register ("NOT_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop NotLong {
			get {
				const string __id = "NOT_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads OR_CONST_INT. OR_ has the same four-field layout as AND_: CONST_INT, CONST_LONG,
		/// INT and LONG.
		/// </summary>
		[global::Android.Runtime.Register ("OR_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop OrConstInt {
			get {
				const string __id = "OR_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads OR_CONST_LONG by exact key and Rop descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("OR_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop OrConstLong {
			get {
				const string __id = "OR_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads OR_INT. OpOr is the type-list method with the same stem.
		/// </summary>
		[global::Android.Runtime.Register ("OR_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop OrInt {
			get {
				const string __id = "OR_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads OR_LONG, the last of the OR_ group.
		/// </summary>
		[global::Android.Runtime.Register ("OR_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop OrLong {
			get {
				const string __id = "OR_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_BOOLEAN. PUT_FIELD_ has the same nine suffixes as GET_FIELD_, from
		/// BOOLEAN to SHORT including OBJECT.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldBoolean {
			get {
				const string __id = "PUT_FIELD_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_BYTE. Despite PUT in the name, this is a read-only getter that writes
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldByte {
			get {
				const string __id = "PUT_FIELD_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_CHAR and hands its local reference to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldChar {
			get {
				const string __id = "PUT_FIELD_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_DOUBLE. A null Java value gives a null result.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldDouble {
			get {
				const string __id = "PUT_FIELD_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_FLOAT. Its key differs from GET_FIELD_FLOAT only in the PUT stem.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldFloat {
			get {
				const string __id = "PUT_FIELD_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_INT through the shared _members table.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldInt {
			get {
				const string __id = "PUT_FIELD_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_LONG, using one JNI field read per get.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldLong {
			get {
				const string __id = "PUT_FIELD_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_OBJECT, which has the same Rop descriptor as the primitive forms.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldObject {
			get {
				const string __id = "PUT_FIELD_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_FIELD_SHORT, the last of the PUT_FIELD_ group.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_FIELD_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutFieldShort {
			get {
				const string __id = "PUT_FIELD_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_BOOLEAN. PUT_STATIC_ mirrors GET_STATIC_ with the same nine suffixes.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_BOOLEAN")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticBoolean {
			get {
				const string __id = "PUT_STATIC_BOOLEAN.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_BYTE. Static here refers to the Java field's name, not to this property
		/// being static.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticByte {
			get {
				const string __id = "PUT_STATIC_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_CHAR, which the exact key selects from among its siblings.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticChar {
			get {
				const string __id = "PUT_STATIC_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_DOUBLE and transfers the local reference to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticDouble {
			get {
				const string __id = "PUT_STATIC_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_FLOAT. An exception from the Java side propagates out of this getter.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticFloat {
			get {
				const string __id = "PUT_STATIC_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_INT. No value is cached between gets.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticInt {
			get {
				const string __id = "PUT_STATIC_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_LONG using the same three statements as every field property.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticLong {
			get {
				const string __id = "PUT_STATIC_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_OBJECT, returned as a Rop like the primitive variants.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticObject {
			get {
				const string __id = "PUT_STATIC_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads PUT_STATIC_SHORT, the last of the PUT_STATIC_ group.
		/// </summary>
		[global::Android.Runtime.Register ("PUT_STATIC_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop PutStaticShort {
			get {
				const string __id = "PUT_STATIC_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_CONST_DOUBLE. REM_ has the eight-field layout shared with ADD_, DIV_ and MUL_.
		/// </summary>
		[global::Android.Runtime.Register ("REM_CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemConstDouble {
			get {
				const string __id = "REM_CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_CONST_FLOAT by name and descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("REM_CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemConstFloat {
			get {
				const string __id = "REM_CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_CONST_INT. No operand is passed, so the result depends only on the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("REM_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemConstInt {
			get {
				const string __id = "REM_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_CONST_LONG and wraps the referenced object.
		/// </summary>
		[global::Android.Runtime.Register ("REM_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemConstLong {
			get {
				const string __id = "REM_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_DOUBLE. OpRem is its type-list method counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("REM_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemDouble {
			get {
				const string __id = "REM_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_FLOAT with one JNI read per get.
		/// </summary>
		[global::Android.Runtime.Register ("REM_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemFloat {
			get {
				const string __id = "REM_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_INT. A missing Java field makes this getter throw.
		/// </summary>
		[global::Android.Runtime.Register ("REM_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemInt {
			get {
				const string __id = "REM_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads REM_LONG, the last of the REM_ group.
		/// </summary>
		[global::Android.Runtime.Register ("REM_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop RemLong {
			get {
				const string __id = "REM_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_DOUBLE. RETURN_ has six fields: DOUBLE, FLOAT, INT, LONG, OBJECT and VOID.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnDouble {
			get {
				const string __id = "RETURN_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_FLOAT through StaticFields with the Rop descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnFloat {
			get {
				const string __id = "RETURN_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_INT. The getter returns the field's Rop and alters no control flow in C#.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnInt {
			get {
				const string __id = "RETURN_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_LONG, transferring ownership of the local reference to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnLong {
			get {
				const string __id = "RETURN_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_OBJECT, which is typed Rop like its primitive siblings.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_OBJECT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnObject {
			get {
				const string __id = "RETURN_OBJECT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads RETURN_VOID. It is still a Rop-typed field, so the getter's return value is never
		/// void.
		/// </summary>
		[global::Android.Runtime.Register ("RETURN_VOID")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ReturnVoid {
			get {
				const string __id = "RETURN_VOID.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHL_CONST_INT. SHL_, SHR_ and USHR_ each have four fields: CONST_INT, CONST_LONG,
		/// INT and LONG.
		/// </summary>
		[global::Android.Runtime.Register ("SHL_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShlConstInt {
			get {
				const string __id = "SHL_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHL_CONST_LONG by exact key.
		/// </summary>
		[global::Android.Runtime.Register ("SHL_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShlConstLong {
			get {
				const string __id = "SHL_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHL_INT. OpShl is its type-list method counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("SHL_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShlInt {
			get {
				const string __id = "SHL_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHL_LONG, the last of the SHL_ group.
		/// </summary>
		[global::Android.Runtime.Register ("SHL_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShlLong {
			get {
				const string __id = "SHL_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHR_CONST_INT, a separate field from USHR_CONST_INT, which it might be confused
		/// with.
		/// </summary>
		[global::Android.Runtime.Register ("SHR_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShrConstInt {
			get {
				const string __id = "SHR_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHR_CONST_LONG and wraps the result through GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("SHR_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShrConstLong {
			get {
				const string __id = "SHR_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHR_INT. OpShr is the matching type-list method.
		/// </summary>
		[global::Android.Runtime.Register ("SHR_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShrInt {
			get {
				const string __id = "SHR_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SHR_LONG, the last of the SHR_ group.
		/// </summary>
		[global::Android.Runtime.Register ("SHR_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ShrLong {
			get {
				const string __id = "SHR_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_CONST_DOUBLE. SUB_ has the eight-field layout of ADD_.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_CONST_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubConstDouble {
			get {
				const string __id = "SUB_CONST_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_CONST_FLOAT with the shared Rop descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_CONST_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubConstFloat {
			get {
				const string __id = "SUB_CONST_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_CONST_INT. Each get is a fresh JNI read.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubConstInt {
			get {
				const string __id = "SUB_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_CONST_LONG, which returns null if the Java field is null.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubConstLong {
			get {
				const string __id = "SUB_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_DOUBLE. OpSub is its type-list method counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_DOUBLE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubDouble {
			get {
				const string __id = "SUB_DOUBLE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_FLOAT, transferring the local reference straight into GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_FLOAT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubFloat {
			get {
				const string __id = "SUB_FLOAT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_INT by its exact upper-case name.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubInt {
			get {
				const string __id = "SUB_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SUB_LONG, the last of the SUB_ group.
		/// </summary>
		[global::Android.Runtime.Register ("SUB_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop SubLong {
			get {
				const string __id = "SUB_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads SWITCH. The property is named Switch, which does not clash with the lower-case C#
		/// keyword switch.
		/// </summary>
		[global::Android.Runtime.Register ("SWITCH")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop Switch {
			get {
				const string __id = "SWITCH.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads THROW. The getter throws nothing of its own; exceptions can come only from a
		/// failed JNI lookup.
		/// </summary>
		[global::Android.Runtime.Register ("THROW")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop Throw {
			get {
				const string __id = "THROW.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TO_BYTE. TO_ has three fields here: BYTE, CHAR and SHORT.
		/// </summary>
		[global::Android.Runtime.Register ("TO_BYTE")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ToByte {
			get {
				const string __id = "TO_BYTE.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TO_CHAR in the same way as its two siblings.
		/// </summary>
		[global::Android.Runtime.Register ("TO_CHAR")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ToChar {
			get {
				const string __id = "TO_CHAR.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TO_SHORT, the last of the TO_ group.
		/// </summary>
		[global::Android.Runtime.Register ("TO_SHORT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop ToShort {
			get {
				const string __id = "TO_SHORT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USHR_CONST_INT, using the four-field layout shared with SHL_ and SHR_.
		/// </summary>
		[global::Android.Runtime.Register ("USHR_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop UshrConstInt {
			get {
				const string __id = "USHR_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USHR_CONST_LONG through StaticFields.
		/// </summary>
		[global::Android.Runtime.Register ("USHR_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop UshrConstLong {
			get {
				const string __id = "USHR_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USHR_INT. OpUshr is the matching type-list method.
		/// </summary>
		[global::Android.Runtime.Register ("USHR_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop UshrInt {
			get {
				const string __id = "USHR_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads USHR_LONG, the last of the USHR_ group.
		/// </summary>
		[global::Android.Runtime.Register ("USHR_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop UshrLong {
			get {
				const string __id = "USHR_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads XOR_CONST_INT. XOR_ has four fields, like AND_ and OR_.
		/// </summary>
		[global::Android.Runtime.Register ("XOR_CONST_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop XorConstInt {
			get {
				const string __id = "XOR_CONST_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads XOR_CONST_LONG by exact key and Rop descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("XOR_CONST_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop XorConstLong {
			get {
				const string __id = "XOR_CONST_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads XOR_INT. OpXor is its type-list method counterpart.
		/// </summary>
		[global::Android.Runtime.Register ("XOR_INT")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop XorInt {
			get {
				const string __id = "XOR_INT.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads XOR_LONG, the last field property, built the same way as the first.
		/// </summary>
		[global::Android.Runtime.Register ("XOR_LONG")]
		public static global::Com.Google.Dexmaker.DX.Rop.Code.Rop XorLong {
			get {
				const string __id = "XOR_LONG.Lcom/google/dexmaker/dx/rop/code/Rop;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. The handle stays owned by
		/// _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the same shared member table that the static accessors use, so
		/// instance-level and static JNI access resolve against one class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the Java class handle from _members. The Java.Lang.Object base reads it when
		/// comparing the runtime type against the bound type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type registered in _members, which is typeof(Rops). It is the
		/// managed partner of ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer flag tells the base class whether it must
		/// take over, copy or leave the passed reference. It is internal because the runtime, not
		/// user code, creates such peers.
		/// </summary>
		internal Rops (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java static method opAdd with a type list and returns the Rop it picks. Unlike
		/// AddInt and the other ADD_ properties, the result depends on the argument.
		/// </summary>
		[global::Android.Runtime.Register ("opAdd", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpAdd (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			// Splits at the first dot into the method name opAdd and the JNI signature: one
			// TypeList parameter and a Rop result. A change to the Java signature requires the
			// same change here.
			const string __id = "opAdd.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			// Reserves space for exactly one JNI argument on the stack. The buffer lives until the
			// method returns, which is after the Java call has finished.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// types is an interface, so it is cast to Java.Lang.Object to reach its handle. An
			// ITypeList that does not derive from Java.Lang.Object makes this cast throw
			// InvalidCastException, and null is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			// Invokes the static Java method on the Rops class with the packed argument. Any Java
			// exception, including one caused by bad or null input, is raised in C# from this
			// call.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Ownership of the returned local reference moves to GetObject. A null Java result
			// gives a null Rop.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opAnd with a type list, using the same five steps as OpAdd. Only the method name
		/// in __id differs.
		/// </summary>
		[global::Android.Runtime.Register ("opAnd", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpAnd (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opAnd.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opDiv with a type list. The chosen Rop comes from Java, and a null list is passed
		/// as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("opDiv", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpDiv (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opDiv.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfEq with a type list. This is the argument-driven counterpart of IfEqInt and
		/// IfEqObject.
		/// </summary>
		[global::Android.Runtime.Register ("opIfEq", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfEq (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfEq.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfGe with a type list. A non-Java ITypeList fails at the cast before any JNI
		/// call is made.
		/// </summary>
		[global::Android.Runtime.Register ("opIfGe", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfGe (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfGe.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfGt with a type list and wraps the returned local reference with
		/// TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("opIfGt", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfGt (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfGt.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfLe with a type list. The signature string names TypeList, not ITypeList,
		/// because Java sees the class.
		/// </summary>
		[global::Android.Runtime.Register ("opIfLe", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfLe (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfLe.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfLt with a type list. The result is not cached, so every call crosses into
		/// Java.
		/// </summary>
		[global::Android.Runtime.Register ("opIfLt", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfLt (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfLt.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opIfNe with a type list, the last of the opIf methods, with the same argument
		/// handling as the others.
		/// </summary>
		[global::Android.Runtime.Register ("opIfNe", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpIfNe (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opIfNe.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opInvokeDirect with a Prototype and returns the resulting Rop. It is the first of
		/// five invoke methods, all of which take a Prototype rather than a type list.
		/// </summary>
		[global::Android.Runtime.Register ("opInvokeDirect", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpInvokeDirect (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype meth)
		{
			const string __id = "opInvokeDirect.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Prototype is a bound class, so its Handle is read directly without an interface
			// cast. null becomes a Java null argument.
			__args [0] = new JniArgumentValue ((meth == null) ? IntPtr.Zero : meth.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opInvokeInterface with a Prototype. Its signature string differs from
		/// OpInvokeDirect's only in the method name.
		/// </summary>
		[global::Android.Runtime.Register ("opInvokeInterface", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpInvokeInterface (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype meth)
		{
			const string __id = "opInvokeInterface.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((meth == null) ? IntPtr.Zero : meth.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opInvokeStatic with a Prototype. The method itself is static, so no Rops instance
		/// is involved.
		/// </summary>
		[global::Android.Runtime.Register ("opInvokeStatic", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpInvokeStatic (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype meth)
		{
			const string __id = "opInvokeStatic.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((meth == null) ? IntPtr.Zero : meth.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opInvokeSuper with a Prototype and transfers the returned reference to GetObject.
		/// </summary>
		[global::Android.Runtime.Register ("opInvokeSuper", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpInvokeSuper (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype meth)
		{
			const string __id = "opInvokeSuper.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((meth == null) ? IntPtr.Zero : meth.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opInvokeVirtual with a Prototype, the last of the five invoke methods.
		/// </summary>
		[global::Android.Runtime.Register ("opInvokeVirtual", "(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpInvokeVirtual (global::Com.Google.Dexmaker.DX.Rop.Type.Prototype meth)
		{
			const string __id = "opInvokeVirtual.(Lcom/google/dexmaker/dx/rop/type/Prototype;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((meth == null) ? IntPtr.Zero : meth.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opMul with a type list. This is the argument-driven alternative to the MUL_ field
		/// properties.
		/// </summary>
		[global::Android.Runtime.Register ("opMul", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpMul (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opMul.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opOr with a type list and returns null if Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("opOr", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpOr (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opOr.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opRem with a type list. The cast of types to Java.Lang.Object applies here too.
		/// </summary>
		[global::Android.Runtime.Register ("opRem", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpRem (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opRem.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opShl with a type list. The Java method decides which Rop comes back.
		/// </summary>
		[global::Android.Runtime.Register ("opShl", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpShl (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opShl.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opShr with a type list. It is separate from opUshr, even though the names are
		/// close.
		/// </summary>
		[global::Android.Runtime.Register ("opShr", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpShr (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opShr.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opSub with a type list, using the same argument packing as OpAdd.
		/// </summary>
		[global::Android.Runtime.Register ("opSub", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpSub (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opSub.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opUshr with a type list and wraps the local reference it gets back.
		/// </summary>
		[global::Android.Runtime.Register ("opUshr", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpUshr (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opUshr.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls opXor with a type list. It is the last method, built the same way as OpAdd.
		/// </summary>
		[global::Android.Runtime.Register ("opXor", "(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;", "")]
		public static unsafe global::Com.Google.Dexmaker.DX.Rop.Code.Rop OpXor (global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList types)
		{
			const string __id = "opXor.(Lcom/google/dexmaker/dx/rop/type/TypeList;)Lcom/google/dexmaker/dx/rop/code/Rop;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((types == null) ? IntPtr.Zero : ((global::Java.Lang.Object) types).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.DX.Rop.Code.Rop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
