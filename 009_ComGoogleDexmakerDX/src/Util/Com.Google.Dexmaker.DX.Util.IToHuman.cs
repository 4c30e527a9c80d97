using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ToHuman']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/ToHuman", "", "Com.Google.Dexmaker.DX.Util.IToHumanInvoker")]
	public interface IToHuman : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='ToHuman']/method[@name='toHuman' and count(parameter)=0]"
		[Register ("toHuman", "()Ljava/lang/String;", "GetToHumanHandler:Com.Google.Dexmaker.DX.Util.IToHumanInvoker, AlleriaSdk.Droid")]
		string ToHuman ();
	}
}
