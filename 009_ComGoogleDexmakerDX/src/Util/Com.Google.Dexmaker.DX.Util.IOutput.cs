using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/Output", "", "Com.Google.Dexmaker.DX.Util.IOutputInvoker")]
	public interface IOutput : global::Com.Google.Dexmaker.DX.Util.IByteOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='alignTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("alignTo", "(I)V", "GetAlignTo_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void AlignTo (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='assertCursor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("assertCursor", "(I)V", "GetAssertCursor_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void AssertCursor (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='getCursor' and count(parameter)=0]"
		int Cursor {
			// getCursor is bound as the read-only Cursor property; the "()I" signature returns the
			// position as a 32-bit int, so it cannot represent a value above int.MaxValue.
			// AssertCursor and AlignTo above take the same int type, and WriteSleb128 and
			// WriteUleb128 below return int as well, so all cursor-related values in this
			// interface share that range. As with the other getters, the Register attribute must
			// stay on the accessor, and the Java name "getCursor" and signature must match Java
			// exactly, since they, not the C# name, are what the runtime uses to find the method.
			[Register ("getCursor", "()I", "GetGetCursorHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void Write (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void Write (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='write' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.ByteArray']]"
		[Register ("write", "(Lcom/google/dexmaker/dx/util/ByteArray;)V", "GetWrite_Lcom_google_dexmaker_dx_util_ByteArray_Handler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void Write (global::Com.Google.Dexmaker.DX.Util.ByteArray p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeByte", "(I)V", "GetWriteByte_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void WriteByte (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeInt", "(I)V", "GetWriteInt_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void WriteInt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("writeLong", "(J)V", "GetWriteLong_JHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void WriteLong (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeShort", "(I)V", "GetWriteShort_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void WriteShort (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeSleb128' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeSleb128", "(I)I", "GetWriteSleb128_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		int WriteSleb128 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeUleb128' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeUleb128", "(I)I", "GetWriteUleb128_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		int WriteUleb128 (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='Output']/method[@name='writeZeroes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeZeroes", "(I)V", "GetWriteZeroes_IHandler:Com.Google.Dexmaker.DX.Util.IOutputInvoker, AlleriaSdk.Droid")]
		void WriteZeroes (int p0);
	}
}
