using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ByteInput']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ByteInput", "", "Com.Google.Dexmaker.DX.Util.IByteInputInvoker")]
	public interface IByteInput : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ByteInput']/method[@name='readByte' and count(parameter)=0]"
		[Register ("readByte", "()B", "GetReadByteHandler:Com.Google.Dexmaker.DX.Util.IByteInputInvoker, AlleriaSdk.Droid")]
		sbyte ReadByte ();
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ByteOutput']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ByteOutput", "", "Com.Google.Dexmaker.DX.Util.IByteOutputInvoker")]
	public interface IByteOutput : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ByteOutput']/method[@name='writeByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("writeByte", "(I)V", "GetWriteByte_IHandler:Com.Google.Dexmaker.DX.Util.IByteOutputInvoker, AlleriaSdk.Droid")]
		void WriteByte (int p0);
	}
}
