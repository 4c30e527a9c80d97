/*
 * Binds the Java LabeledItem interface, exposing its single int label over JNI as a read-only C#
 * property.
 */
using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='LabeledItem']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/LabeledItem", "", "Com.Google.Dexmaker.DX.Util.ILabeledItemInvoker")]
	public interface ILabeledItem : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='LabeledItem']/method[@name='getLabel' and count(parameter)=0]"
		int Label {
			// getLabel becomes a property, so the Register attribute goes on the get accessor;
			// "()I" means no arguments and a 32-bit int result.
			[Register ("getLabel", "()I", "GetGetLabelHandler:Com.Google.Dexmaker.DX.Util.ILabeledItemInvoker, AlleriaSdk.Droid")] get;
		}
	}
}
