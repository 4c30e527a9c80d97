using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/IntSet", "", "Com.Google.Dexmaker.DX.Util.IIntSetInvoker")]
	public interface IIntSet : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='add' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("add", "(I)V", "GetAdd_IHandler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		void Add (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='elements' and count(parameter)=0]"
		[Register ("elements", "()I", "GetElementsHandler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		int Elements ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='has' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("has", "(I)Z", "GetHas_IHandler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		bool Has (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='iterator' and count(parameter)=0]"
		[Register ("iterator", "()Lcom/google/dexmaker/dx/util/IntIterator;", "GetIteratorHandler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		global::Com.Google.Dexmaker.DX.Util.IIntIterator Iterator ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='merge' and count(parameter)=1 and parameter[1][@type='com.google.dexmaker.dx.util.IntSet']]"
		[Register ("merge", "(Lcom/google/dexmaker/dx/util/IntSet;)V", "GetMerge_Lcom_google_dexmaker_dx_util_IntSet_Handler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		void Merge (global::Com.Google.Dexmaker.DX.Util.IIntSet p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntSet']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("remove", "(I)V", "GetRemove_IHandler:Com.Google.Dexmaker.DX.Util.IIntSetInvoker, AlleriaSdk.Droid")]
		void Remove (int p0);
	}
}
