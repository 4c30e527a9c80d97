/*
 * Wraps the Java result of an indoor route search, a subclass of SearchResult, and exposes its
 * route lines as a managed IList of IndoorRouteLine. The RouteLines getter and setter call the
 * Java methods getRouteLines and setRouteLines, converting between java.util.List and IList
 * through JavaList. The static Creator reads the Java CREATOR field, the Parcelable creator used
 * to rebuild instances from a Parcel, and a protected constructor also builds an instance straight
 * from a Parcel. The n_GetRouteLines and n_SetRouteLines callbacks carry Java calls into the
 * managed virtual property, and all JNI lookups go through _members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Baidu.Mapapi.Search.Route {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']"
    [global::Android.Runtime.Register ("com/baidu/mapapi/search/route/IndoorRouteResult", DoNotGenerateAcw=true)]
    public class IndoorRouteResult : global::Com.Baidu.Mapapi.Search.Core.SearchResult {
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The id pairs the field name with the JNI signature of Parcelable$Creator; a
				// nested Java type is written with '$'.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// A static field read needs no instance; the local reference it returns is handed
				// to the wrapper on the next line.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected IndoorRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']/constructor[@name='IndoorRouteResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IndoorRouteResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']/constructor[@name='IndoorRouteResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe IndoorRouteResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument buffer on the stack holds the Parcel's reference for the Java
			// constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reaches Handle; a null Parcel is passed to Java as
			// null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Receives the same argument buffer as StartCreateInstance so that the Java
			// constructor runs with the Parcel.
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		}
		/// <summary>
		/// Cached delegate for Java calls to getRouteLines, created once by
		/// GetGetRouteLinesHandler.
		/// </summary>
		static Delegate cb_getRouteLines;
#pragma warning disable 0169
		static Delegate GetGetRouteLinesHandler ()
		{
			if (cb_getRouteLines == null)
				cb_getRouteLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRouteLines);
			return cb_getRouteLines;
		}

		static IntPtr n_GetRouteLines (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Mapapi.Search.Route.IndoorRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed RouteLines, which may be an override, and returns it to Java as a
			// new local List reference.
			return JavaList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine>.ToLocalJniHandle (__this.RouteLines);
		}
#pragma warning restore 0169

		static Delegate cb_setRouteLines_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetRouteLines_Ljava_util_List_Handler ()
		{
			if (cb_setRouteLines_Ljava_util_List_ == null)
				cb_setRouteLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRouteLines_Ljava_util_List_);
			return cb_setRouteLines_Ljava_util_List_;
		}

		static void n_SetRouteLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Mapapi.Search.Route.IndoorRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking over its reference, because JNI owns it.
			System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine> p0 = JavaList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RouteLines = p0;
		}
#pragma warning restore 0169

		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine> RouteLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']/method[@name='getRouteLines' and count(parameter)=0]"
			[Register ("getRouteLines", "()Ljava/util/List;", "GetGetRouteLinesHandler")]
			get {
				const string __id = "getRouteLines.()Ljava/util/List;";
			
				// getRouteLines takes no parameters, so no argument buffer is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned java.util.List to an IList and takes ownership of its
				// local reference.
				return JavaList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.mapapi.search.route']/class[@name='IndoorRouteResult']/method[@name='setRouteLines' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.baidu.mapapi.search.route.IndoorRouteLine&gt;']]"
			[Register ("setRouteLines", "(Ljava/util/List;)V", "GetSetRouteLines_Ljava_util_List_Handler")]
			set  {
				const string __id = "setRouteLines.(Ljava/util/List;)V";
				// Converts the managed list to a Java List local reference that this setter owns.
				IntPtr native_value = JavaList<global::Com.Baidu.Mapapi.Search.Route.IndoorRouteLine>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes that reference even if the Java call throws; Java keeps its own
					// reference if it stored the list.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Member table for this class, keyed by the Java class name and managed type; every lookup
		/// above resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/baidu/mapapi/search/route/IndoorRouteResult", typeof (IndoorRouteResult));
	}
}
