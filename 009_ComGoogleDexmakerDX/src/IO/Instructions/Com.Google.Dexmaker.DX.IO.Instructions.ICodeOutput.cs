using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.IO.Instructions
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/io/instructions/CodeOutput", "", "Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker")]
	public interface ICodeOutput : global::Com.Google.Dexmaker.DX.IO.Instructions.ICodeCursor, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("write", "([I)V", "GetWrite_arrayIHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (int[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=1 and parameter[1][@type='long[]']]"
		[Register ("write", "([J)V", "GetWrite_arrayJHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (long[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=1 and parameter[1][@type='short']]"
		[Register ("write", "(S)V", "GetWrite_SHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=2 and parameter[1][@type='short'] and parameter[2][@type='short']]"
		[Register ("write", "(SS)V", "GetWrite_SSHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short p0, short p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=3 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='short']]"
		[Register ("write", "(SSS)V", "GetWrite_SSSHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short p0, short p1, short p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=4 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short']]"
		[Register ("write", "(SSSS)V", "GetWrite_SSSSHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short p0, short p1, short p2, short p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=5 and parameter[1][@type='short'] and parameter[2][@type='short'] and parameter[3][@type='short'] and parameter[4][@type='short'] and parameter[5][@type='short']]"
		[Register ("write", "(SSSSS)V", "GetWrite_SSSSSHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short p0, short p1, short p2, short p3, short p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='write' and count(parameter)=1 and parameter[1][@type='short[]']]"
		[Register ("write", "([S)V", "GetWrite_arraySHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void Write (short[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='writeInt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeInt", "(I)V", "GetWriteInt_IHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void WriteInt (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.io.instructions']/interface[@name='CodeOutput']/method[@name='writeLong' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("writeLong", "(J)V", "GetWriteLong_JHandler:Com.Google.Dexmaker.DX.IO.Instructions.ICodeOutputInvoker, AlleriaSdk.Droid")]
		void WriteLong (long p0);
	}
}
