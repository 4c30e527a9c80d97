using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Rop.Cst
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/interface[@name='ConstantPool']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/cst/ConstantPool", "", "Com.Google.Dexmaker.DX.Rop.Cst.IConstantPoolInvoker")]
	public interface IConstantPool : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/interface[@name='ConstantPool']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGet_IHandler:Com.Google.Dexmaker.DX.Rop.Cst.IConstantPoolInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/interface[@name='ConstantPool']/method[@name='get0Ok' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("get0Ok", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGet0Ok_IHandler:Com.Google.Dexmaker.DX.Rop.Cst.IConstantPoolInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Rop.Cst.Constant Get0Ok (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/interface[@name='ConstantPool']/method[@name='getOrNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOrNull", "(I)Lcom/google/dexmaker/dx/rop/cst/Constant;", "GetGetOrNull_IHandler:Com.Google.Dexmaker.DX.Rop.Cst.IConstantPoolInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Rop.Cst.Constant GetOrNull (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.cst']/interface[@name='ConstantPool']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Com.Google.Dexmaker.DX.Rop.Cst.IConstantPoolInvoker, AlleriaSdk.Droid")]
		int Size ();
	}
}
