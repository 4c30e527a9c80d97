using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Rop.Type
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/type/TypeList", "", "Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker")]
	public interface ITypeList : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']/method[@name='isMutable' and count(parameter)=0]"
		bool IsMutable {
			// isMutable is bound as a property, so the registration belongs on the getter; "()Z"
			// maps the Java boolean directly to a C# bool. Because the method and its connector
			// are resolved by name and signature at runtime, changing "isMutable" or "()Z" would
			// leave the call unmatched. The handler string must name a method on ITypeListInvoker
			// in AlleriaSdk.Droid, the assembly this binding is built into.
			[Register ("isMutable", "()Z", "GetIsMutableHandler:Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']/method[@name='getType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getType", "(I)Lcom/google/dexmaker/dx/rop/type/Type;", "GetGetType_IHandler:Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Rop.Type.Type GetType (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']/method[@name='getWordCount' and count(parameter)=0]"
		int WordCount {
			// getWordCount becomes the WordCount property; the "get" prefix is dropped in C# while
			// the Java name in the attribute keeps it, and only the Java name is used to find the
			// method.
			[Register ("getWordCount", "()I", "GetGetWordCountHandler:Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']/method[@name='size' and count(parameter)=0]"
		[Register ("size", "()I", "GetSizeHandler:Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker, AlleriaSdk.Droid")]
		int Size ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.type']/interface[@name='TypeList']/method[@name='withAddedType' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.rop.type.Type']]"
		[Register ("withAddedType", "(Lcom/google/dexmaker/dx/rop/type/Type;)Lcom/google/dexmaker/dx/rop/type/TypeList;", "GetWithAddedType_Lcom_google_dexmaker_dx_rop_type_Type_Handler:Com.Google.Dexmaker.DX.Rop.Type.ITypeListInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Rop.Type.ITypeList WithAddedType (global::Com.Google.Dexmaker.DX.Rop.Type.Type p0);
	}
}
