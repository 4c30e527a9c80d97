/*
 * Exposes the static Dop constants and two static lookup methods of the Java class
 * com/google/dexmaker/dx/dex/code/Dops to C# code through the JNI bridge of Xamarin.Android and
 * Java.Interop. Each constant property reads a Java static field on every get, using a key made of
 * the field name and the Dop type signature, and wraps the returned local reference as a managed
 * Dop; nothing is cached on the C# side. Get and GetNextOrNull pack their arguments into a
 * stack-allocated JniArgumentValue buffer and call the matching Java static method by its name and
 * JNI signature. Every path goes through the single static _members table, which ties this type to
 * its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Dexmaker.DX.Dex.Code;

namespace Com.Google.Dexmaker.DX.Dex.Code
{
    /// <summary>
    /// The Register path names the Java class that this type stands for, and it must match the
    /// class name given to _members at the bottom, or lookups go to a different class.
    /// DoNotGenerateAcw = true marks the type as a view of an existing Java class, so no Java-side
    /// callable wrapper is produced for it. The class is sealed, so C# code cannot subclass it, and
    /// it has no public constructor.
    /// </summary>
    [Register("com/google/dexmaker/dx/dex/code/Dops", DoNotGenerateAcw = true)]
    public sealed class Dops : Java.Lang.Object
    {
        /// <summary>
        /// Each constant works the same way: _members.StaticFields.GetObjectValue looks up the Java
        /// static field by the key "ADD_DOUBLE" + "." + "Lcom/google/dexmaker/dx/dex/code/Dop;",
        /// where the part after the dot is the JNI type signature of Dop. Handle takes the raw
        /// local reference, and GetObject&lt;Dop&gt; with TransferLocalRef hands that reference to
        /// the wrapper, so no separate release call is needed here. The key is a plain string, so a
        /// misspelt name fails only when the property is first read at run time, not when the code
        /// is built.
        /// </summary>
        [Register("ADD_DOUBLE")]
        public static Dop AddDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The C# name is the Java field name in PascalCase with the underscores dropped, and a
        /// token that mixes digits and letters keeps its letters in lower case after the first
        /// character, so ADD_DOUBLE_2ADDR becomes AddDouble2addr. New entries should follow this
        /// rule, and the Register value must stay the exact Java name, because the runtime uses
        /// that name and not the C# one.
        /// </summary>
        [Register("ADD_DOUBLE_2ADDR")]
        public static Dop AddDouble2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The getter has no backing field, so each read makes a new JNI field access and a new
        /// wrapping step. Code that reads the same constant many times in a loop can store it in a
        /// local once; the Java field it points to is read fresh each time.
        /// </summary>
        [Register("ADD_FLOAT")]
        public static Dop AddFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Like every constant here this property has only a getter, so the Java static field
        /// cannot be written through this class; its value comes from the Java side.
        /// </summary>
        [Register("ADD_FLOAT_2ADDR")]
        public static Dop AddFloat2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_FLOAT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The key is built from the same text as the Register attribute above it; if one is
        /// renamed, the other has to be changed too, because the attribute is not what the getter
        /// reads.
        /// </summary>
        [Register("ADD_INT")]
        public static Dop AddInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("ADD_INT_2ADDR")]
        public static Dop AddInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Entries are kept in ASCII order of their Java names, which compares digits character by
        /// character rather than by numeric value: ADD_INT_LIT16 comes before ADD_INT_LIT8 because
        /// '1' sorts before '8'.
        /// </summary>
        [Register("ADD_INT_LIT16")]
        public static Dop AddIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("ADD_INT_LIT8")]
        public static Dop AddIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The long variants read their own Java fields; ADD_LONG and ADD_LONG_2ADDR are separate
        /// keys, so each yields the object stored in its own field.
        /// </summary>
        [Register("ADD_LONG")]
        public static Dop AddLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("ADD_LONG_2ADDR")]
        public static Dop AddLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("ADD_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// AGET begins a family whose members differ only by a type suffix (BOOLEAN, BYTE, CHAR,
        /// OBJECT, SHORT, WIDE); each suffix is a separate Java field and a separate key string, so
        /// adding a type means adding a new property with its own key.
        /// </summary>
        [Register("AGET")]
        public static Dop Aget => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AGET_BOOLEAN")]
        public static Dop AgetBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AGET_BYTE")]
        public static Dop AgetByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AGET_CHAR")]
        public static Dop AgetChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The OBJECT and WIDE suffixes are part of the Java field name like any other word, so the
        /// key for this property is "AGET_OBJECT" followed by the Dop signature.
        /// </summary>
        [Register("AGET_OBJECT")]
        public static Dop AgetObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AGET_SHORT")]
        public static Dop AgetShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AGET_WIDE")]
        public static Dop AgetWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("AGET_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The AND family repeats the ADD pattern of plain, 2ADDR, LIT16 and LIT8 int forms plus
        /// plain and 2ADDR long forms; every form reads its own field.
        /// </summary>
        [Register("AND_INT")]
        public static Dop AndInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AND_INT_2ADDR")]
        public static Dop AndInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AND_INT_LIT16")]
        public static Dop AndIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AND_INT_LIT8")]
        public static Dop AndIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AND_LONG")]
        public static Dop AndLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("AND_LONG_2ADDR")]
        public static Dop AndLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("AND_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The APUT family mirrors the AGET family name for name; keeping the two lists in matching
        /// order makes a missing or misspelt partner easy to spot when editing.
        /// </summary>
        [Register("APUT")]
        public static Dop Aput => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_BOOLEAN")]
        public static Dop AputBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_BYTE")]
        public static Dop AputByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_CHAR")]
        public static Dop AputChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_OBJECT")]
        public static Dop AputObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_SHORT")]
        public static Dop AputShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("APUT_WIDE")]
        public static Dop AputWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("APUT_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// ARRAY_LENGTH has no type or width suffix, so its key is just the name and the Dop
        /// signature.
        /// </summary>
        [Register("ARRAY_LENGTH")]
        public static Dop ArrayLength => GetObject<Dop>((_members.StaticFields.GetObjectValue("ARRAY_LENGTH.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// CHECK_CAST and CHECK_CAST_JUMBO are two separate fields; this class only exposes both,
        /// and choosing between them is left to the calling code.
        /// </summary>
        [Register("CHECK_CAST")]
        public static Dop CheckCast => GetObject<Dop>((_members.StaticFields.GetObjectValue("CHECK_CAST.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CHECK_CAST_JUMBO")]
        public static Dop CheckCastJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("CHECK_CAST_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// CMPG_ and CMPL_ differ by one letter in both the Java name and the C# name (CmpgDouble,
        /// CmplDouble), so a typo here picks a different constant without any build error.
        /// </summary>
        [Register("CMPG_DOUBLE")]
        public static Dop CmpgDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("CMPG_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CMPG_FLOAT")]
        public static Dop CmpgFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("CMPG_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CMPL_DOUBLE")]
        public static Dop CmplDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("CMPL_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CMPL_FLOAT")]
        public static Dop CmplFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("CMPL_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// This entry follows CMPL_FLOAT because ASCII puts the underscore (95) after the capital
        /// letters, so "CMP_" sorts after "CMPL"; that ordering, not grouping by meaning, decides
        /// where new entries go.
        /// </summary>
        [Register("CMP_LONG")]
        public static Dop CmpLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("CMP_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The C# name Const differs from the C# keyword const only by case, so PascalCase naming
        /// keeps it usable as an identifier without an @ prefix. CONST, CONST_16 and CONST_4 follow
        /// in that order because '1' sorts before '4'.
        /// </summary>
        [Register("CONST")]
        public static Dop Const => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_16")]
        public static Dop Const16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_4")]
        public static Dop Const4 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_4.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// CONST_CLASS and its _JUMBO partner each have their own key; the JUMBO entry always
        /// directly follows its plain partner under the ASCII rule.
        /// </summary>
        [Register("CONST_CLASS")]
        public static Dop ConstClass => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_CLASS.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_CLASS_JUMBO")]
        public static Dop ConstClassJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_CLASS_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// In CONST_HIGH16 the token HIGH16 mixes letters and digits, and the PascalCase rule gives
        /// High16, keeping the digits as they are.
        /// </summary>
        [Register("CONST_HIGH16")]
        public static Dop ConstHigh16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_HIGH16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_STRING")]
        public static Dop ConstString => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_STRING.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_STRING_JUMBO")]
        public static Dop ConstStringJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_STRING_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The CONST_WIDE group sorts as CONST_WIDE, CONST_WIDE_16, CONST_WIDE_32,
        /// CONST_WIDE_HIGH16, since '1' &lt; '3' &lt; 'H' in ASCII.
        /// </summary>
        [Register("CONST_WIDE")]
        public static Dop ConstWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_WIDE_16")]
        public static Dop ConstWide16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_WIDE_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_WIDE_32")]
        public static Dop ConstWide32 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_WIDE_32.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("CONST_WIDE_HIGH16")]
        public static Dop ConstWideHigh16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("CONST_WIDE_HIGH16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The DIV family has the same set of forms as ADD and AND, so the list of constants for
        /// these operations can be checked against one another when one is added or removed.
        /// </summary>
        [Register("DIV_DOUBLE")]
        public static Dop DivDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_DOUBLE_2ADDR")]
        public static Dop DivDouble2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_FLOAT")]
        public static Dop DivFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_FLOAT_2ADDR")]
        public static Dop DivFloat2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_FLOAT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_INT")]
        public static Dop DivInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_INT_2ADDR")]
        public static Dop DivInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_INT_LIT16")]
        public static Dop DivIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_INT_LIT8")]
        public static Dop DivIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_LONG")]
        public static Dop DivLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DIV_LONG_2ADDR")]
        public static Dop DivLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("DIV_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Conversion constants are named SOURCE_TO_TARGET in Java and SourceToTarget in C#; the
        /// key still uses the full Java name with both underscores.
        /// </summary>
        [Register("DOUBLE_TO_FLOAT")]
        public static Dop DoubleToFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("DOUBLE_TO_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DOUBLE_TO_INT")]
        public static Dop DoubleToInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("DOUBLE_TO_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("DOUBLE_TO_LONG")]
        public static Dop DoubleToLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("DOUBLE_TO_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// FILLED_NEW_ARRAY and its _JUMBO and _RANGE forms come before FILL_ARRAY_DATA because at
        /// the fifth character 'E' (69) sorts before '_' (95).
        /// </summary>
        [Register("FILLED_NEW_ARRAY")]
        public static Dop FilledNewArray => GetObject<Dop>((_members.StaticFields.GetObjectValue("FILLED_NEW_ARRAY.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FILLED_NEW_ARRAY_JUMBO")]
        public static Dop FilledNewArrayJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("FILLED_NEW_ARRAY_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FILLED_NEW_ARRAY_RANGE")]
        public static Dop FilledNewArrayRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("FILLED_NEW_ARRAY_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FILL_ARRAY_DATA")]
        public static Dop FillArrayData => GetObject<Dop>((_members.StaticFields.GetObjectValue("FILL_ARRAY_DATA.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FLOAT_TO_DOUBLE")]
        public static Dop FloatToDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("FLOAT_TO_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FLOAT_TO_INT")]
        public static Dop FloatToInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("FLOAT_TO_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("FLOAT_TO_LONG")]
        public static Dop FloatToLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("FLOAT_TO_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Goto, like Const, Return and Throw, clashes with a lower-case C# keyword only in
        /// spelling, so the capitalised name compiles as a normal property name.
        /// </summary>
        [Register("GOTO")]
        public static Dop Goto => GetObject<Dop>((_members.StaticFields.GetObjectValue("GOTO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// GOTO_16 and GOTO_32 are plain fields next to GOTO; their names carry the digits as a
        /// separate token, so the C# names are Goto16 and Goto32.
        /// </summary>
        [Register("GOTO_16")]
        public static Dop Goto16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("GOTO_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("GOTO_32")]
        public static Dop Goto32 => GetObject<Dop>((_members.StaticFields.GetObjectValue("GOTO_32.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Each comparison name comes in a pair that differs only by a trailing Z (IF_EQ and
        /// IF_EQZ); both the Java keys and the C# names are one letter apart, so each pair has to
        /// be read carefully when edited.
        /// </summary>
        [Register("IF_EQ")]
        public static Dop IfEq => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_EQ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_EQZ")]
        public static Dop IfEqz => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_EQZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_GE")]
        public static Dop IfGe => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_GE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_GEZ")]
        public static Dop IfGez => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_GEZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_GT")]
        public static Dop IfGt => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_GT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_GTZ")]
        public static Dop IfGtz => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_GTZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_LE")]
        public static Dop IfLe => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_LE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_LEZ")]
        public static Dop IfLez => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_LEZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_LT")]
        public static Dop IfLt => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_LT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_LTZ")]
        public static Dop IfLtz => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_LTZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IF_NE")]
        public static Dop IfNe => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_NE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// IF_NEZ closes the IF_ group; the next entry, IGET, starts a group where every type form
        /// also has a _JUMBO partner.
        /// </summary>
        [Register("IF_NEZ")]
        public static Dop IfNez => GetObject<Dop>((_members.StaticFields.GetObjectValue("IF_NEZ.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// IGET is followed by its typed forms, each directly followed by its _JUMBO partner, and
        /// the untyped IGET_JUMBO sits between IGET_CHAR_JUMBO and IGET_OBJECT because 'C' &lt; 'J'
        /// &lt; 'O'.
        /// </summary>
        [Register("IGET")]
        public static Dop Iget => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_BOOLEAN")]
        public static Dop IgetBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_BOOLEAN_JUMBO")]
        public static Dop IgetBooleanJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_BYTE")]
        public static Dop IgetByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_BYTE_JUMBO")]
        public static Dop IgetByteJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_BYTE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_CHAR")]
        public static Dop IgetChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_CHAR_JUMBO")]
        public static Dop IgetCharJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_CHAR_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// IGET_JUMBO is the untyped JUMBO form; its place in the middle of the list follows from
        /// ASCII order, not from grouping with IGET.
        /// </summary>
        [Register("IGET_JUMBO")]
        public static Dop IgetJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_OBJECT")]
        public static Dop IgetObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_OBJECT_JUMBO")]
        public static Dop IgetObjectJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_OBJECT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_SHORT")]
        public static Dop IgetShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_SHORT_JUMBO")]
        public static Dop IgetShortJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_SHORT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_WIDE")]
        public static Dop IgetWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IGET_WIDE_JUMBO")]
        public static Dop IgetWideJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IGET_WIDE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// INSTANCE_OF uses the same plain and _JUMBO pair pattern as CHECK_CAST.
        /// </summary>
        [Register("INSTANCE_OF")]
        public static Dop InstanceOf => GetObject<Dop>((_members.StaticFields.GetObjectValue("INSTANCE_OF.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INSTANCE_OF_JUMBO")]
        public static Dop InstanceOfJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INSTANCE_OF_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The INT_TO_ conversions narrow or widen to BYTE, CHAR, DOUBLE, FLOAT, LONG and SHORT,
        /// listed in ASCII order of the target name.
        /// </summary>
        [Register("INT_TO_BYTE")]
        public static Dop IntToByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INT_TO_CHAR")]
        public static Dop IntToChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INT_TO_DOUBLE")]
        public static Dop IntToDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INT_TO_FLOAT")]
        public static Dop IntToFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INT_TO_LONG")]
        public static Dop IntToLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INT_TO_SHORT")]
        public static Dop IntToShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("INT_TO_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Each invoke kind has three fields: plain, _JUMBO and _RANGE, in that order since 'J'
        /// &lt; 'R'. They are separate keys, and code that chooses among them must read the right
        /// property; this class does no mapping from one to another.
        /// </summary>
        [Register("INVOKE_DIRECT")]
        public static Dop InvokeDirect => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_DIRECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_DIRECT_JUMBO")]
        public static Dop InvokeDirectJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_DIRECT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_DIRECT_RANGE")]
        public static Dop InvokeDirectRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_DIRECT_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_INTERFACE")]
        public static Dop InvokeInterface => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_INTERFACE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_INTERFACE_JUMBO")]
        public static Dop InvokeInterfaceJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_INTERFACE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_INTERFACE_RANGE")]
        public static Dop InvokeInterfaceRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_INTERFACE_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The static, super and virtual invoke groups repeat the same three-field layout as
        /// INVOKE_DIRECT, so a change to one group's naming should be checked against the others.
        /// </summary>
        [Register("INVOKE_STATIC")]
        public static Dop InvokeStatic => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_STATIC.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_STATIC_JUMBO")]
        public static Dop InvokeStaticJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_STATIC_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_STATIC_RANGE")]
        public static Dop InvokeStaticRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_STATIC_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_SUPER")]
        public static Dop InvokeSuper => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_SUPER.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_SUPER_JUMBO")]
        public static Dop InvokeSuperJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_SUPER_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_SUPER_RANGE")]
        public static Dop InvokeSuperRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_SUPER_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_VIRTUAL")]
        public static Dop InvokeVirtual => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_VIRTUAL.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_VIRTUAL_JUMBO")]
        public static Dop InvokeVirtualJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_VIRTUAL_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("INVOKE_VIRTUAL_RANGE")]
        public static Dop InvokeVirtualRange => GetObject<Dop>((_members.StaticFields.GetObjectValue("INVOKE_VIRTUAL_RANGE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// IPUT mirrors IGET entry for entry, including the untyped IPUT_JUMBO between
        /// IPUT_CHAR_JUMBO and IPUT_OBJECT.
        /// </summary>
        [Register("IPUT")]
        public static Dop Iput => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_BOOLEAN")]
        public static Dop IputBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_BOOLEAN_JUMBO")]
        public static Dop IputBooleanJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_BYTE")]
        public static Dop IputByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_BYTE_JUMBO")]
        public static Dop IputByteJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_BYTE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_CHAR")]
        public static Dop IputChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_CHAR_JUMBO")]
        public static Dop IputCharJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_CHAR_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_JUMBO")]
        public static Dop IputJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_OBJECT")]
        public static Dop IputObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_OBJECT_JUMBO")]
        public static Dop IputObjectJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_OBJECT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_SHORT")]
        public static Dop IputShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_SHORT_JUMBO")]
        public static Dop IputShortJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_SHORT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_WIDE")]
        public static Dop IputWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("IPUT_WIDE_JUMBO")]
        public static Dop IputWideJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("IPUT_WIDE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The LONG_TO_ conversions cover DOUBLE, FLOAT and INT and follow the same
        /// SOURCE_TO_TARGET naming as the other conversions.
        /// </summary>
        [Register("LONG_TO_DOUBLE")]
        public static Dop LongToDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("LONG_TO_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("LONG_TO_FLOAT")]
        public static Dop LongToFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("LONG_TO_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("LONG_TO_INT")]
        public static Dop LongToInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("LONG_TO_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// MONITOR_ENTER and MONITOR_EXIT are two separate fields; reading one never touches the
        /// other.
        /// </summary>
        [Register("MONITOR_ENTER")]
        public static Dop MonitorEnter => GetObject<Dop>((_members.StaticFields.GetObjectValue("MONITOR_ENTER.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MONITOR_EXIT")]
        public static Dop MonitorExit => GetObject<Dop>((_members.StaticFields.GetObjectValue("MONITOR_EXIT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The MOVE group orders as MOVE, MOVE_16, MOVE_EXCEPTION, MOVE_FROM16, then the OBJECT,
        /// RESULT and WIDE groups, since '1' &lt; 'E' &lt; 'F' &lt; 'O' &lt; 'R' &lt; 'W' in ASCII.
        /// </summary>
        [Register("MOVE")]
        public static Dop Move => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_16")]
        public static Dop Move16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_EXCEPTION")]
        public static Dop MoveException => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_EXCEPTION.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// FROM16 is a single token in the Java name, so the C# name is MoveFrom16, not
        /// MoveFrom_16.
        /// </summary>
        [Register("MOVE_FROM16")]
        public static Dop MoveFrom16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_FROM16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_OBJECT")]
        public static Dop MoveObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_OBJECT_16")]
        public static Dop MoveObject16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_OBJECT_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_OBJECT_FROM16")]
        public static Dop MoveObjectFrom16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_OBJECT_FROM16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The MOVE_RESULT group has plain, OBJECT and WIDE forms but no 16 or FROM16 forms, so its
        /// names do not line up one to one with the other MOVE groups.
        /// </summary>
        [Register("MOVE_RESULT")]
        public static Dop MoveResult => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_RESULT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_RESULT_OBJECT")]
        public static Dop MoveResultObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_RESULT_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_RESULT_WIDE")]
        public static Dop MoveResultWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_RESULT_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_WIDE")]
        public static Dop MoveWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_WIDE_16")]
        public static Dop MoveWide16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_WIDE_16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MOVE_WIDE_FROM16")]
        public static Dop MoveWideFrom16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MOVE_WIDE_FROM16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The MUL family repeats the full ADD set of int, long, float and double forms, each in
        /// plain and 2ADDR shape, plus the int LIT16 and LIT8 forms.
        /// </summary>
        [Register("MUL_DOUBLE")]
        public static Dop MulDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_DOUBLE_2ADDR")]
        public static Dop MulDouble2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_FLOAT")]
        public static Dop MulFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_FLOAT_2ADDR")]
        public static Dop MulFloat2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_FLOAT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_INT")]
        public static Dop MulInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_INT_2ADDR")]
        public static Dop MulInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_INT_LIT16")]
        public static Dop MulIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_INT_LIT8")]
        public static Dop MulIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_LONG")]
        public static Dop MulLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("MUL_LONG_2ADDR")]
        public static Dop MulLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("MUL_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The NEG constants have one form per type and no 2ADDR or LIT variants.
        /// </summary>
        [Register("NEG_DOUBLE")]
        public static Dop NegDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEG_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEG_FLOAT")]
        public static Dop NegFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEG_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEG_INT")]
        public static Dop NegInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEG_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEG_LONG")]
        public static Dop NegLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEG_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// NEW_ARRAY and NEW_INSTANCE each have a _JUMBO partner, placed directly after them by the
        /// ASCII rule.
        /// </summary>
        [Register("NEW_ARRAY")]
        public static Dop NewArray => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEW_ARRAY.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEW_ARRAY_JUMBO")]
        public static Dop NewArrayJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEW_ARRAY_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEW_INSTANCE")]
        public static Dop NewInstance => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEW_INSTANCE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NEW_INSTANCE_JUMBO")]
        public static Dop NewInstanceJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("NEW_INSTANCE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// NOP has no suffix; like every other constant, reading it crosses into Java and returns a
        /// wrapper around whatever object that field holds.
        /// </summary>
        [Register("NOP")]
        public static Dop Nop => GetObject<Dop>((_members.StaticFields.GetObjectValue("NOP.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// NOT_INT and NOT_LONG cover only int and long, with no 2ADDR or LIT forms.
        /// </summary>
        [Register("NOT_INT")]
        public static Dop NotInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("NOT_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("NOT_LONG")]
        public static Dop NotLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("NOT_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The OR family has the same int and long forms as AND, so the two lists can be compared
        /// entry by entry.
        /// </summary>
        [Register("OR_INT")]
        public static Dop OrInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("OR_INT_2ADDR")]
        public static Dop OrInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("OR_INT_LIT16")]
        public static Dop OrIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("OR_INT_LIT8")]
        public static Dop OrIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("OR_LONG")]
        public static Dop OrLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("OR_LONG_2ADDR")]
        public static Dop OrLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("OR_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// PACKED_SWITCH and SPARSE_SWITCH are far apart in the list only because of ASCII order of
        /// their first letters.
        /// </summary>
        [Register("PACKED_SWITCH")]
        public static Dop PackedSwitch => GetObject<Dop>((_members.StaticFields.GetObjectValue("PACKED_SWITCH.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The REM family has the same forms as DIV, including the float and double 2ADDR forms.
        /// </summary>
        [Register("REM_DOUBLE")]
        public static Dop RemDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_DOUBLE_2ADDR")]
        public static Dop RemDouble2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_FLOAT")]
        public static Dop RemFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_FLOAT_2ADDR")]
        public static Dop RemFloat2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_FLOAT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_INT")]
        public static Dop RemInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_INT_2ADDR")]
        public static Dop RemInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_INT_LIT16")]
        public static Dop RemIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_INT_LIT8")]
        public static Dop RemIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_LONG")]
        public static Dop RemLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("REM_LONG_2ADDR")]
        public static Dop RemLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("REM_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Return is a valid property name because the C# keyword is return in lower case; the
        /// RETURN group then continues with OBJECT, VOID and WIDE.
        /// </summary>
        [Register("RETURN")]
        public static Dop Return => GetObject<Dop>((_members.StaticFields.GetObjectValue("RETURN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("RETURN_OBJECT")]
        public static Dop ReturnObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("RETURN_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("RETURN_VOID")]
        public static Dop ReturnVoid => GetObject<Dop>((_members.StaticFields.GetObjectValue("RETURN_VOID.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("RETURN_WIDE")]
        public static Dop ReturnWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("RETURN_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// RSUB_INT and RSUB_INT_LIT8 are the two fields read under this name; the plain RSUB_INT
        /// is listed first because the shorter name sorts before its extensions.
        /// </summary>
        [Register("RSUB_INT")]
        public static Dop RsubInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("RSUB_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("RSUB_INT_LIT8")]
        public static Dop RsubIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("RSUB_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// SGET mirrors IGET, with every typed form followed by its _JUMBO partner and the untyped
        /// SGET_JUMBO between the CHAR and OBJECT forms.
        /// </summary>
        [Register("SGET")]
        public static Dop Sget => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_BOOLEAN")]
        public static Dop SgetBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_BOOLEAN_JUMBO")]
        public static Dop SgetBooleanJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_BYTE")]
        public static Dop SgetByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_BYTE_JUMBO")]
        public static Dop SgetByteJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_BYTE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_CHAR")]
        public static Dop SgetChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_CHAR_JUMBO")]
        public static Dop SgetCharJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_CHAR_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_JUMBO")]
        public static Dop SgetJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_OBJECT")]
        public static Dop SgetObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_OBJECT_JUMBO")]
        public static Dop SgetObjectJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_OBJECT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_SHORT")]
        public static Dop SgetShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_SHORT_JUMBO")]
        public static Dop SgetShortJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_SHORT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_WIDE")]
        public static Dop SgetWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SGET_WIDE_JUMBO")]
        public static Dop SgetWideJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SGET_WIDE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The shift families (SHL, SHR, USHR) have int forms in plain, 2ADDR and LIT8 shape and
        /// long forms in plain and 2ADDR shape, with no LIT16 form.
        /// </summary>
        [Register("SHL_INT")]
        public static Dop ShlInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHL_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHL_INT_2ADDR")]
        public static Dop ShlInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHL_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHL_INT_LIT8")]
        public static Dop ShlIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHL_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHL_LONG")]
        public static Dop ShlLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHL_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHL_LONG_2ADDR")]
        public static Dop ShlLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHL_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHR_INT")]
        public static Dop ShrInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHR_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHR_INT_2ADDR")]
        public static Dop ShrInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHR_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHR_INT_LIT8")]
        public static Dop ShrIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHR_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHR_LONG")]
        public static Dop ShrLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHR_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SHR_LONG_2ADDR")]
        public static Dop ShrLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SHR_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// SPARSE_SWITCH is the partner name of PACKED_SWITCH and reads its own field in the same
        /// way.
        /// </summary>
        [Register("SPARSE_SWITCH")]
        public static Dop SparseSwitch => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPARSE_SWITCH.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// SPECIAL_FORMAT is read exactly like the other constants; it does not follow the
        /// operation-and-type naming of its neighbours and sits between SPARSE_SWITCH and SPUT only
        /// because "SPE" falls between "SPA" and "SPU".
        /// </summary>
        [Register("SPECIAL_FORMAT")]
        public static Dop SpecialFormat => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPECIAL_FORMAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// SPUT mirrors SGET one for one, so a field added to one of these groups usually has a
        /// partner to check in the other.
        /// </summary>
        [Register("SPUT")]
        public static Dop Sput => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_BOOLEAN")]
        public static Dop SputBoolean => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_BOOLEAN.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_BOOLEAN_JUMBO")]
        public static Dop SputBooleanJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_BOOLEAN_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_BYTE")]
        public static Dop SputByte => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_BYTE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_BYTE_JUMBO")]
        public static Dop SputByteJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_BYTE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_CHAR")]
        public static Dop SputChar => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_CHAR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_CHAR_JUMBO")]
        public static Dop SputCharJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_CHAR_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_JUMBO")]
        public static Dop SputJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_OBJECT")]
        public static Dop SputObject => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_OBJECT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_OBJECT_JUMBO")]
        public static Dop SputObjectJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_OBJECT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_SHORT")]
        public static Dop SputShort => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_SHORT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_SHORT_JUMBO")]
        public static Dop SputShortJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_SHORT_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_WIDE")]
        public static Dop SputWide => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_WIDE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SPUT_WIDE_JUMBO")]
        public static Dop SputWideJumbo => GetObject<Dop>((_members.StaticFields.GetObjectValue("SPUT_WIDE_JUMBO.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The SUB family has int forms in plain and 2ADDR shape but, unlike ADD, no LIT16 or LIT8
        /// forms here; reverse subtraction with a literal is under RSUB.
        /// </summary>
        [Register("SUB_DOUBLE")]
        public static Dop SubDouble => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_DOUBLE.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_DOUBLE_2ADDR")]
        public static Dop SubDouble2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_DOUBLE_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_FLOAT")]
        public static Dop SubFloat => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_FLOAT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_FLOAT_2ADDR")]
        public static Dop SubFloat2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_FLOAT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_INT")]
        public static Dop SubInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_INT_2ADDR")]
        public static Dop SubInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_LONG")]
        public static Dop SubLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("SUB_LONG_2ADDR")]
        public static Dop SubLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("SUB_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Throw, like Return and Goto, avoids a C# keyword only by its capital letter.
        /// </summary>
        [Register("THROW")]
        public static Dop Throw => GetObject<Dop>((_members.StaticFields.GetObjectValue("THROW.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// USHR follows SHR name for name, with U as the only difference in both the Java key and
        /// the C# name.
        /// </summary>
        [Register("USHR_INT")]
        public static Dop UshrInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("USHR_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("USHR_INT_2ADDR")]
        public static Dop UshrInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("USHR_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("USHR_INT_LIT8")]
        public static Dop UshrIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("USHR_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("USHR_LONG")]
        public static Dop UshrLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("USHR_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("USHR_LONG_2ADDR")]
        public static Dop UshrLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("USHR_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// The XOR family closes the list and repeats the AND and OR layout of int and long forms.
        /// </summary>
        [Register("XOR_INT")]
        public static Dop XorInt => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_INT.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("XOR_INT_2ADDR")]
        public static Dop XorInt2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_INT_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("XOR_INT_LIT16")]
        public static Dop XorIntLit16 => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_INT_LIT16.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("XOR_INT_LIT8")]
        public static Dop XorIntLit8 => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_INT_LIT8.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        [Register("XOR_LONG")]
        public static Dop XorLong => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_LONG.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// XOR_LONG_2ADDR is last in ASCII order, so new constants that sort after it go below this
        /// entry and above the members that follow.
        /// </summary>
        [Register("XOR_LONG_2ADDR")]
        public static Dop XorLong2addr => GetObject<Dop>((_members.StaticFields.GetObjectValue("XOR_LONG_2ADDR.Lcom/google/dexmaker/dx/dex/code/Dop;").Handle), JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// class_ref returns the raw handle of the Java class reference held by _members; no new
        /// JNI reference is created, so callers inside the assembly must not release it, and it
        /// stays usable only as long as _members holds it.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// The instance-level member table is the same static _members object, so instance and
        /// static calls on this type resolve against one Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Gives the base class the Java class handle of Dops, the same value as class_ref, for the
        /// base class's dispatch decisions on this type.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the managed type registered in _members, which is typeof(Dops), as
        /// the counterpart of ThresholdClass.
        /// </summary>
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This constructor wraps an existing Java Dops reference; transfer tells the base class
        /// whether to copy the reference or take it over. It is internal, so code outside this
        /// assembly cannot create a Dops wrapper, and the body is empty because the base
        /// constructor does all the work.
        /// </summary>
        internal Dops(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Get maps an int opcode value to a Dop by calling the Java static method get. For Get(5)
        /// the buffer holds the single int 5, the Java method runs, and the object it returns is
        /// wrapped as a Dop with the local reference handed over.
        /// </summary>
        [Register("get", "(I)Lcom/google/dexmaker/dx/dex/code/Dop;", "")]
        public static unsafe Dop Get(int opcode)
        {
            // The method key is the Java name, a dot, and the JNI signature; "(I)" means one int
            // argument and the part after the parenthesis means a Dop result. The key must match
            // the Java method exactly, or the lookup fails at run time.
            const string __id = "get.(I)Lcom/google/dexmaker/dx/dex/code/Dop;";
            // One slot for the one int argument; stackalloc places it in the current frame, which
            // is why the method is unsafe, and the buffer is released when the method returns, so
            // it must not be kept past the call.
            var __args = stackalloc JniArgumentValue[1];
            // The int is passed by value with no range check on the C# side; what happens for a
            // value that has no matching Dop is up to the Java method.
            __args[0] = new JniArgumentValue(opcode);
            // InvokeObjectMethod returns a local reference, and TransferLocalRef makes the new
            // wrapper responsible for it, so it is not released separately here.
            return GetObject<Dop>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// GetNextOrNull asks the Java static method getNextOrNull for the Dop that follows opcode
        /// under the given options and wraps whatever that method returns; both arguments are
        /// passed straight through.
        /// </summary>
        [Register("getNextOrNull", "(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/dex/DexOptions;)Lcom/google/dexmaker/dx/dex/code/Dop;", "")]
        public static unsafe Dop GetNextOrNull(Dop opcode, DexOptions options)
        {
            // The signature lists two object parameters, a Dop and a DexOptions, in that order,
            // and a Dop result; the argument slots below must keep the same order.
            const string __id = "getNextOrNull.(Lcom/google/dexmaker/dx/dex/code/Dop;Lcom/google/dexmaker/dx/dex/DexOptions;)Lcom/google/dexmaker/dx/dex/code/Dop;";
            // Two slots, one per parameter; slot 0 must be the Dop and slot 1 the DexOptions to
            // match the signature above.
            var __args = stackalloc JniArgumentValue[2];
            // A null managed argument is sent as IntPtr.Zero, which JNI treats as a Java null;
            // otherwise the wrapper's existing handle is passed without creating a new reference.
            __args[0] = new JniArgumentValue(opcode == null ? IntPtr.Zero : opcode.Handle);
            // Options follows the same null rule as opcode, so a null DexOptions reaches the Java
            // method as null rather than failing on the C# side.
            __args[1] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
            // The result is wrapped the same way as in Get, with the returned local reference
            // handed over to the new Dop wrapper.
            return GetObject<Dop>(_members.StaticMethods.InvokeObjectMethod(__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }
        /// <summary>
        /// _members binds the Java class name to typeof(Dops) and serves every field read and
        /// method call above. It is static readonly, so it is created once when the type is first
        /// used; its declaration at the end of the class does not matter because the static
        /// initializer runs before any member of the type is used.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/google/dexmaker/dx/dex/code/Dops", typeof(Dops));
    }
}
