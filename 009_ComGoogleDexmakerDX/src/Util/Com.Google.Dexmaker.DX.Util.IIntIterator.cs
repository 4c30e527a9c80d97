/*
 * Binds the Java IntIterator interface so C# code can step through a sequence of ints over JNI:
 * HasNext reports whether another value remains and Next returns it. IIntSet.Iterator in this
 * namespace returns one of these, so a set's members are read by pairing the two calls.
 */
using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntIterator']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/IntIterator", "", "Com.Google.Dexmaker.DX.Util.IIntIteratorInvoker")]
	public interface IIntIterator : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntIterator']/method[@name='hasNext' and count(parameter)=0]"
		bool HasNext {
			// hasNext is bound as a read-only property, so the registration sits on the getter,
			// and "()Z" carries the Java boolean across as a C# bool.
			[Register ("hasNext", "()Z", "GetHasNextHandler:Com.Google.Dexmaker.DX.Util.IIntIteratorInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='IntIterator']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()I", "GetNextHandler:Com.Google.Dexmaker.DX.Util.IIntIteratorInvoker, AlleriaSdk.Droid")]
		int Next ();
	}
}
