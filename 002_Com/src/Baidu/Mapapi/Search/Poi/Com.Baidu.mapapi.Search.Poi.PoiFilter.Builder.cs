/*
 * Wraps a Java builder object so managed code can assemble a PoiFilter by chaining setter calls
 * and then calling Build. The parameterless constructor creates the Java builder. Each setter puts
 * its one argument into a JNI argument slot, calls the Java method of the same name on the builder
 * through the shared _members table, and wraps the returned Java reference as a Builder. Build
 * returns the finished filter as a PoiFilter wrapper. All filter settings live in the Java object;
 * this class keeps no managed copy of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Poi {

	public sealed partial class PoiFilter {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']"
		[global::Android.Runtime.Register ("com/baidu/mapapi/search/poi/PoiFilter$Builder", DoNotGenerateAcw=true)]
		public sealed class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Shared lookup table for this Java class. Each member below finds its Java method in
			/// it by a key made of the method name, a dot and the JNI signature, such as
			/// build.()Lcom/baidu/mapapi/search/poi/PoiFilter;.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/poi/PoiFilter$Builder", typeof (Builder));

			/// <summary>
			/// Returns the handle of the Java class object; 'new' hides the base class member of
			/// the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the base class this wrapper's own Java class
			/// handle and managed type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder reference. The transfer value tells the base class
			/// whether to take over the reference or leave it with the caller, so it must match how
			/// the caller obtained the handle.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/constructor[@name='PoiFilter.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means a Java peer is already attached, so a second Java
				// builder must not be created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniObjectReference o;
					// StartCreateInstance runs the Java no-argument constructor. SetHandle then
					// attaches the result and takes over its local reference, and
					// FinishCreateInstance completes the pairing, so the three calls must stay in
					// this order.
					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/baidu/mapapi/search/poi/PoiFilter;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter Build ()
			{
				// Key for a Java method that takes no arguments and returns a PoiFilter.
				const string __id = "build.()Lcom/baidu/mapapi/search/poi/PoiFilter;";
				try {
					// The method is called virtually on the Java builder with no argument array.
					// GetObject takes over the returned local reference. The '!' only silences the
					// compiler's null warning, so a null from Java is not caught here.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='industryType' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.poi.PoiFilter.IndustryType']]"
			[Register ("industryType", "(Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder IndustryType (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.IndustryType p0)
			{
				const string __id = "industryType.(Lcom/baidu/mapapi/search/poi/PoiFilter$IndustryType;)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null industry type is sent to Java as null rather than rejected here;
					// otherwise the wrapper's Java handle is passed.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps whatever builder Java returns so calls can be chained, for example new
					// Builder().IndustryType(IndustryType.Hotel).IsDiscount(true).Build().
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='isDiscount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isDiscount", "(Z)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder IsDiscount (bool p0)
			{
				const string __id = "isDiscount.(Z)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes to Java as a boolean, matching the Z in the signature.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='isGroupon' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("isGroupon", "(Z)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder IsGroupon (bool p0)
			{
				const string __id = "isGroupon.(Z)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Marshalling is the same as in IsDiscount; only the Java method name differs.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='sortName' and count(parameter)=1 and parameter[1][@type='com.baidu.mapapi.search.poi.PoiFilter.SortName']]"
			[Register ("sortName", "(Lcom/baidu/mapapi/search/poi/PoiFilter$SortName;)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder SortName (global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.ISortName p0)
			{
				const string __id = "sortName.(Lcom/baidu/mapapi/search/poi/PoiFilter$SortName;)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to reach its handle, so any
					// non-null argument must be a Java-backed object, such as a constant of
					// SortNameCaterSortName, SortNameHotelSortName or SortNameLifeSortName. Null
					// becomes a Java null.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.poi']/class[@name='PoiFilter.Builder']/method[@name='sortRule' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("sortRule", "(I)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;", "")]
			public unsafe global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder SortRule (int p0)
			{
				const string __id = "sortRule.(I)Lcom/baidu/mapapi/search/poi/PoiFilter$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed unchanged as a Java int (I). No range check is made on the
					// managed side.
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// As with the other setters, the returned builder is wrapped through
					// GetObject, which takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Poi.PoiFilter.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
	}
}
