using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Rop.Code
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/interface[@name='TranslationAdvice']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/rop/code/TranslationAdvice", "", "Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdviceInvoker")]
	public interface ITranslationAdvice : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/interface[@name='TranslationAdvice']/method[@name='getMaxOptimalRegisterCount' and count(parameter)=0]"
		int MaxOptimalRegisterCount {
			// The Java getter getMaxOptimalRegisterCount is exposed as a read-only C# property, so
			// the Register attribute sits on the get accessor rather than on the property; moving
			// it to the property would break the JNI binding. The "()I" signature means Java
			// returns an int with no arguments, so the value crosses the boundary unchanged as a
			// 32-bit signed integer. Renaming the property is harmless to Java, but the connector
			// name after the signature must still match a handler on ITranslationAdviceInvoker in
			// the AlleriaSdk.Droid assembly.
			[Register ("getMaxOptimalRegisterCount", "()I", "GetGetMaxOptimalRegisterCountHandler:Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdviceInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/interface[@name='TranslationAdvice']/method[@name='hasConstantOperation' and count(parameter)=3 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpec'] and parameter[3][@type='com.google.dexmaker.dx.rop.code.RegisterSpec']]"
		[Register ("hasConstantOperation", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;Lcom/google/dexmaker/dx/rop/code/RegisterSpec;)Z", "GetHasConstantOperation_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Lcom_google_dexmaker_dx_rop_code_RegisterSpec_Handler:Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdviceInvoker, AlleriaSdk.Droid")]
		bool HasConstantOperation (global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p1, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpec p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.rop.code']/interface[@name='TranslationAdvice']/method[@name='requiresSourcesInOrder' and count(parameter)=2 and parameter[1][@type='com.google.dexmaker.dx.rop.code.Rop'] and parameter[2][@type='com.google.dexmaker.dx.rop.code.RegisterSpecList']]"
		[Register ("requiresSourcesInOrder", "(Lcom/google/dexmaker/dx/rop/code/Rop;Lcom/google/dexmaker/dx/rop/code/RegisterSpecList;)Z", "GetRequiresSourcesInOrder_Lcom_google_dexmaker_dx_rop_code_Rop_Lcom_google_dexmaker_dx_rop_code_RegisterSpecList_Handler:Com.Google.Dexmaker.DX.Rop.Code.ITranslationAdviceInvoker, AlleriaSdk.Droid")]
		bool RequiresSourcesInOrder (global::Com.Google.Dexmaker.DX.Rop.Code.Rop p0, global::Com.Google.Dexmaker.DX.Rop.Code.RegisterSpecList p1);
	}
}
