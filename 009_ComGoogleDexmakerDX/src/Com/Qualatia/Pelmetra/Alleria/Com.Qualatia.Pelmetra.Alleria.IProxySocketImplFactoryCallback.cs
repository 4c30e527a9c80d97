using System;
using Android.Runtime;

namespace Com.Qualatia.Pelmetra.Alleria
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/interface[@name='ProxySocketImplFactoryCallback']"
	[global::Android.Runtime.Register ("com/qualatia/pelmetra/alleria/ProxySocketImplFactoryCallback", "", "Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallbackInvoker")]
	public interface IProxySocketImplFactoryCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/interface[@name='ProxySocketImplFactoryCallback']/method[@name='onAlleriaLog' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAlleriaLog", "(Ljava/lang/String;)V", "GetOnAlleriaLog_Ljava_lang_String_Handler:Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallbackInvoker, AlleriaSdk.Droid")]
		void OnAlleriaLog (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.qualatia.pelmetra.alleria']/interface[@name='ProxySocketImplFactoryCallback']/method[@name='onAlleriaStop' and count(parameter)=0]"
		[Register ("onAlleriaStop", "()V", "GetOnAlleriaStopHandler:Com.Qualatia.Pelmetra.Alleria.IProxySocketImplFactoryCallbackInvoker, AlleriaSdk.Droid")]
		void OnAlleriaStop ();
	}
}
