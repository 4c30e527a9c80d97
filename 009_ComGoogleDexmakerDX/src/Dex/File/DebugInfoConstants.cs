/*
 * Mirrors the Java debug-info constants as C# integers, each tied by a Register attribute to its
 * Java field name; the obsolete Consts type only inherits them under an older name.
 */
namespace Com.Google.Dexmaker.DX.Dex.File
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoConstantsConsts']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DebugInfoConstants", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'DebugInfoConstants' type. This type will be removed in a future release.")]
	public abstract class DebugInfoConstantsConsts : DebugInfoConstants {

		/// <summary>
		/// Because the type is abstract and has only a private constructor, it can never be
		/// instantiated or subclassed elsewhere.
		/// </summary>
		private DebugInfoConstantsConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.dexmaker.dx.dex.file']/class[@name='DebugInfoConstants']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/dex/file/DebugInfoConstants", DoNotGenerateAcw=true)]
	public abstract class DebugInfoConstants : Java.Lang.Object {
		[global::Android.Runtime.Register ("DBG_ADVANCE_LINE")]
		public const int DbgAdvanceLine = 2;

		[global::Android.Runtime.Register ("DBG_ADVANCE_PC")]
		public const int DbgAdvancePc = 1;

		[global::Android.Runtime.Register ("DBG_END_LOCAL")]
		public const int DbgEndLocal = 5;

		[global::Android.Runtime.Register ("DBG_END_SEQUENCE")]
		public const int DbgEndSequence = 0;

		/// <summary>
		/// The named opcodes take the values 0 through 9, each used once, so DbgFirstSpecial at 10
		/// sits directly above them.
		/// </summary>
		[global::Android.Runtime.Register ("DBG_FIRST_SPECIAL")]
		public const int DbgFirstSpecial = 10;

		/// <summary>
		/// Read together with DbgLineRange as a base and a range, line deltas span -4 through -4 +
		/// 14 = 10.
		/// </summary>
		[global::Android.Runtime.Register ("DBG_LINE_BASE")]
		public const int DbgLineBase = -4;

		[global::Android.Runtime.Register ("DBG_LINE_RANGE")]
		public const int DbgLineRange = 15;

		[global::Android.Runtime.Register ("DBG_RESTART_LOCAL")]
		public const int DbgRestartLocal = 6;

		[global::Android.Runtime.Register ("DBG_SET_EPILOGUE_BEGIN")]
		public const int DbgSetEpilogueBegin = 8;

		[global::Android.Runtime.Register ("DBG_SET_FILE")]
		public const int DbgSetFile = 9;

		[global::Android.Runtime.Register ("DBG_SET_PROLOGUE_END")]
		public const int DbgSetPrologueEnd = 7;

		[global::Android.Runtime.Register ("DBG_START_LOCAL")]
		public const int DbgStartLocal = 3;

		[global::Android.Runtime.Register ("DBG_START_LOCAL_EXTENDED")]
		public const int DbgStartLocalExtended = 4;

		/// <summary>
		/// The internal constructor keeps instances and subclasses, such as
		/// DebugInfoConstantsConsts, inside this assembly.
		/// </summary>
		internal DebugInfoConstants ()
		{
		}
	}
}
