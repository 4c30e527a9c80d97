/*
 * Lets managed code call a set of Java instance methods on the Java object behind an AppBaseMap,
 * and lets Java calls reach managed overrides of those methods. Each public method that takes
 * arguments packs them into a stack-allocated JNI argument array, converting strings to temporary
 * Java strings and Bundles to their existing handles. It then invokes the Java method named by its
 * name-plus-signature id through _members. Most methods also have a static connector, named in the
 * Register attribute, that builds a delegate on first use and caches it in a cb_ field. That
 * delegate's n_ callback rebuilds the managed wrapper, converts the handles back to managed values
 * and calls the virtual method, so a managed subclass override runs when Java calls the method.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comjni.Map.Basemap {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']"
	public partial class AppBaseMap : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetItsPreTime' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("SetItsPreTime", "(III)Z", "GetSetItsPreTime_IIIHandler")]
		public virtual unsafe bool SetItsPreTime (int p0, int p1, int p2)
		{
			// The id is the Java method name, a dot, then the JNI signature. Here "(III)Z" means
			// three Java ints in and a Java boolean out. _members resolves this string to a JNI
			// method ID once and reuses it, so it must match the Java declaration exactly or the
			// lookup fails at call time.
			const string __id = "SetItsPreTime.(III)Z";

			// The array length must equal the parameter count in the signature. The buffer lives
			// on the stack, so it needs no heap allocation and must not be kept after the method
			// returns.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			// Slots are filled in signature order; swapping p0 and p1 here would silently pass the
			// values to the wrong Java parameters, since all three are ints.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// If this object is exactly an AppBaseMap, the call dispatches virtually on the Java
			// side. For a managed subclass, Java.Interop calls the Java method non-virtually, so
			// an override that calls base does not loop back into itself. The Java boolean comes
			// back as a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetLayerSceneMode' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("SetLayerSceneMode", "(JI)Z", "GetSetLayerSceneMode_JIHandler")]
		public virtual unsafe bool SetLayerSceneMode (long p0, int p1)
		{
			const string __id = "SetLayerSceneMode.(JI)Z";

			// Two slots, matching the two parameters of "(JI)Z".
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// The boolean result from Java is passed straight through to the caller without any
			// interpretation here.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this connector. The runtime calls it when a managed
		/// subclass is registered with Java, so that Java's SetLayerSceneMode reaches the managed
		/// code. The delegate is built on the first call only and reused after that.
		/// </summary>
		static Delegate GetSetLayerSceneMode_JIHandler ()
		{
			if (cb_SetLayerSceneMode_JI == null)
				cb_SetLayerSceneMode_JI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int, bool>) n_SetLayerSceneMode_JI);
			return cb_SetLayerSceneMode_JI;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the handle of the Java object first, then
		/// the arguments in signature order.
		/// </summary>
		static bool n_SetLayerSceneMode_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			// Finds or creates the managed wrapper for the Java object. DoNotTransfer leaves the
			// handle owned by the calling JNI frame, so the wrapper must not free it.
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method, not the Java one, is what makes a managed override take
			// effect when Java invokes this method.
			return __this.SetLayerSceneMode (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetLayersClickable' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("SetLayersClickable", "(JZ)V", "GetSetLayersClickable_JZHandler")]
		public virtual unsafe void SetLayersClickable (long p0, bool p1)
		{
			// V marks a void Java method, and Z is a Java boolean; the long comes first, as in
			// "(JZ)V".
			const string __id = "SetLayersClickable.(JZ)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Void invocation: the method has no result, and any state change happens on the Java
			// side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetLayersClickable_JZHandler ()
		{
			// Same lazy caching as the other connectors; the cb_ field keeps the delegate alive
			// for as long as Java may call it.
			if (cb_SetLayersClickable_JZ == null)
				cb_SetLayersClickable_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_SetLayersClickable_JZ);
			return cb_SetLayersClickable_JZ;
		}

		/// <summary>
		/// Void Java methods map to an Action, so this callback returns nothing.
		/// </summary>
		static void n_SetLayersClickable_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLayersClickable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetLocationLayerData' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("SetLocationLayerData", "(Landroid/os/Bundle;)V", "GetSetLocationLayerData_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetLocationLayerData (global::Android.OS.Bundle? p0)
		{
			// An object parameter appears in the signature as L, the slash-separated class name
			// and a semicolon; here that class is android.os.Bundle.
			const string __id = "SetLocationLayerData.(Landroid/os/Bundle;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Bundle becomes IntPtr.Zero, which Java receives as null. A non-null Bundle
			// passes its existing handle with no new reference, so unlike the string parameters
			// below there is nothing to release afterwards.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate takes three IntPtr values because the Bundle arrives as a raw object
		/// handle, not as a managed object.
		/// </summary>
		static Delegate GetSetLocationLayerData_Landroid_os_Bundle_Handler ()
		{
			if (cb_SetLocationLayerData_Landroid_os_Bundle_ == null)
				cb_SetLocationLayerData_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocationLayerData_Landroid_os_Bundle_);
			return cb_SetLocationLayerData_Landroid_os_Bundle_;
		}

		/// <summary>
		/// native_p0 is the Java Bundle handle and may be zero when Java passed null.
		/// </summary>
		static void n_SetLocationLayerData_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Bundle handle without taking ownership; a zero handle yields a
			// null Bundle, which is why p0 is nullable.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocationLayerData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetMapControlMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetMapControlMode", "(I)I", "GetSetMapControlMode_IHandler")]
		public virtual unsafe int SetMapControlMode (int p0)
		{
			// "(I)I" takes one Java int and returns a Java int.
			const string __id = "SetMapControlMode.(I)I";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// The Int32 variant of the invocation reads the Java int result.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func's last type argument, int, is the value handed back to Java.
		/// </summary>
		static Delegate GetSetMapControlMode_IHandler ()
		{
			if (cb_SetMapControlMode_I == null)
				cb_SetMapControlMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_SetMapControlMode_I);
			return cb_SetMapControlMode_I;
		}

		/// <summary>
		/// The int returned by the managed method, or by a managed override, goes back to the Java
		/// caller unchanged.
		/// </summary>
		static int n_SetMapControlMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SetMapControlMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetNewMapStatus' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("SetNewMapStatus", "(Landroid/os/Bundle;)V", "GetSetNewMapStatus_Landroid_os_Bundle_Handler")]
		public virtual unsafe void SetNewMapStatus (global::Android.OS.Bundle? p0)
		{
			// Same Bundle-in, void-out shape as SetLocationLayerData, with its own method id.
			const string __id = "SetNewMapStatus.(Landroid/os/Bundle;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// As above, null maps to IntPtr.Zero and a non-null Bundle passes its own handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetNewMapStatus_Landroid_os_Bundle_Handler ()
		{
			if (cb_SetNewMapStatus_Landroid_os_Bundle_ == null)
				cb_SetNewMapStatus_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNewMapStatus_Landroid_os_Bundle_);
			return cb_SetNewMapStatus_Landroid_os_Bundle_;
		}

		static void n_SetNewMapStatus_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Rebuilds the Bundle from the incoming handle without taking ownership, so Java keeps
			// control of that object's lifetime.
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNewMapStatus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetStreetArrowShow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("SetStreetArrowShow", "(Z)V", "GetSetStreetArrowShow_ZHandler")]
		public virtual unsafe void SetStreetArrowShow (bool p0)
		{
			// "(Z)V" takes one Java boolean and returns nothing.
			const string __id = "SetStreetArrowShow.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A C# bool fills the boolean slot directly, with no conversion code.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetStreetArrowShow_ZHandler ()
		{
			if (cb_SetStreetArrowShow_Z == null)
				cb_SetStreetArrowShow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStreetArrowShow_Z);
			return cb_SetStreetArrowShow_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so unlike the string callbacks no handle
		/// conversion is needed.
		/// </summary>
		static void n_SetStreetArrowShow_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStreetArrowShow (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetStreetMarkerClickable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("SetStreetMarkerClickable", "(Ljava/lang/String;Z)V", "GetSetStreetMarkerClickable_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetStreetMarkerClickable (string? p0, bool p1)
		{
			// The String parameter comes first and the boolean second, and the slot order below
			// must follow that.
			const string __id = "SetStreetMarkerClickable.(Ljava/lang/String;Z)V";

			// Copies the managed string into a new Java string and holds it as a JNI local
			// reference, which this method owns and must release.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The slot receives the Java string handle, not the managed string.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block releases the local reference even if the Java call throws.
				// Without it, repeated calls would pile up local references that JNI only frees
				// when the enclosing native frame ends.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Strings cross the boundary as handles, so the delegate type has IntPtr where the managed
		/// method has string.
		/// </summary>
		static Delegate GetSetStreetMarkerClickable_Ljava_lang_String_ZHandler ()
		{
			if (cb_SetStreetMarkerClickable_Ljava_lang_String_Z == null)
				cb_SetStreetMarkerClickable_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetStreetMarkerClickable_Ljava_lang_String_Z);
			return cb_SetStreetMarkerClickable_Ljava_lang_String_Z;
		}

		static void n_SetStreetMarkerClickable_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the Java
			// reference to the caller, so nothing is deleted here.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetStreetMarkerClickable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetStyleMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("SetStyleMode", "(I)V", "GetSetStyleMode_IHandler")]
		public virtual unsafe void SetStyleMode (int p0)
		{
			const string __id = "SetStyleMode.(I)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetStyleMode_IHandler ()
		{
			if (cb_SetStyleMode_I == null)
				cb_SetStyleMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetStyleMode_I);
			return cb_SetStyleMode_I;
		}

		static void n_SetStyleMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetStyleMode (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SetTargetStreetCustomMarkerVisibility' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("SetTargetStreetCustomMarkerVisibility", "(ZLjava/lang/String;)V", "GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler")]
		public virtual unsafe void SetTargetStreetCustomMarkerVisibility (bool p0, string? p1)
		{
			// Here the boolean comes first and the String second, the reverse of
			// SetStreetMarkerClickable. The slot order below follows this signature.
			const string __id = "SetTargetStreetCustomMarkerVisibility.(ZLjava/lang/String;)V";

			// The string is converted before the try block, so the finally block has a reference
			// to release.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The Java string goes in the second slot, as the signature
				// "(ZLjava/lang/String;)V" requires.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary Java string on both the normal and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_Handler ()
		{
			if (cb_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ == null)
				cb_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_);
			return cb_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_;
		}

		/// <summary>
		/// The parameters follow the Java order: boolean p0, then the handle for string p1.
		/// </summary>
		static void n_SetTargetStreetCustomMarkerVisibility_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts only the string argument; the boolean is already usable as it is.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetTargetStreetCustomMarkerVisibility (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowBaseIndoorMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ShowBaseIndoorMap", "(Z)V", "GetShowBaseIndoorMap_ZHandler")]
		public virtual unsafe void ShowBaseIndoorMap (bool p0)
		{
			// One boolean argument and no result, like the other single-flag setters in this
			// class.
			const string __id = "ShowBaseIndoorMap.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Nothing comes back from Java, so the caller receives no sign of success or failure.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowBaseIndoorMap_ZHandler ()
		{
			if (cb_ShowBaseIndoorMap_Z == null)
				cb_ShowBaseIndoorMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowBaseIndoorMap_Z);
			return cb_ShowBaseIndoorMap_Z;
		}

		/// <summary>
		/// Callback for a Java-side call to ShowBaseIndoorMap, forwarded to the managed virtual
		/// method.
		/// </summary>
		static void n_ShowBaseIndoorMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowBaseIndoorMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowHotMap' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[Register ("ShowHotMap", "(ZI)V", "GetShowHotMap_ZIHandler")]
		public virtual unsafe void ShowHotMap (bool p0, int p1)
		{
			// The two-argument overload of ShowHotMap. It has its own id and connector, because
			// overloads are told apart only by their JNI signatures.
			const string __id = "ShowHotMap.(ZI)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// The boolean and the int are passed in signature order, "(ZI)V".
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This connector and its cache field belong to the two-argument overload only; the
		/// three-argument overload below keeps a separate one.
		/// </summary>
		static Delegate GetShowHotMap_ZIHandler ()
		{
			if (cb_ShowHotMap_ZI == null)
				cb_ShowHotMap_ZI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int>) n_ShowHotMap_ZI);
			return cb_ShowHotMap_ZI;
		}

		static void n_ShowHotMap_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowHotMap (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowHotMap' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("ShowHotMap", "(ZILjava/lang/String;)V", "GetShowHotMap_ZILjava_lang_String_Handler")]
		public virtual unsafe void ShowHotMap (bool p0, int p1, string? p2)
		{
			// The three-argument overload adds a trailing String, giving the signature
			// "(ZILjava/lang/String;)V".
			const string __id = "ShowHotMap.(ZILjava/lang/String;)V";

			// Only the string needs a temporary Java object; the boolean and the int pass by
			// value.
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The string handle goes in the third slot, after the boolean and the int.
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary string whether or not the call succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		static Delegate GetShowHotMap_ZILjava_lang_String_Handler ()
		{
			if (cb_ShowHotMap_ZILjava_lang_String_ == null)
				cb_ShowHotMap_ZILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, int, IntPtr>) n_ShowHotMap_ZILjava_lang_String_);
			return cb_ShowHotMap_ZILjava_lang_String_;
		}

		/// <summary>
		/// Only native_p2 is a handle; the first two arguments arrive as values.
		/// </summary>
		static void n_ShowHotMap_ZILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, int p1, IntPtr native_p2)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ShowHotMap (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowLayers' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("ShowLayers", "(JZ)V", "GetShowLayers_JZHandler")]
		public virtual unsafe void ShowLayers (long p0, bool p1)
		{
			// "(JZ)V" takes a Java long and a boolean, the same shape as SetLayersClickable but a
			// different Java method.
			const string __id = "ShowLayers.(JZ)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Void call: the long and the flag are passed through with no checks on the managed
			// side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowLayers_JZHandler ()
		{
			if (cb_ShowLayers_JZ == null)
				cb_ShowLayers_JZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, bool>) n_ShowLayers_JZ);
			return cb_ShowLayers_JZ;
		}

		/// <summary>
		/// Forwards both values unchanged to the virtual ShowLayers.
		/// </summary>
		static void n_ShowLayers_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLayers (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowMistMap' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String']]"
		[Register ("ShowMistMap", "(ZLjava/lang/String;)V", "GetShowMistMap_ZLjava_lang_String_Handler")]
		public virtual unsafe void ShowMistMap (bool p0, string? p1)
		{
			// The boolean comes first and the String second, the same layout as
			// SetTargetStreetCustomMarkerVisibility.
			const string __id = "ShowMistMap.(ZLjava/lang/String;)V";

			// Holds a local reference until the finally block below.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this release, each call would leak one Java string reference for as long
				// as the current native frame lasts.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetShowMistMap_ZLjava_lang_String_Handler ()
		{
			if (cb_ShowMistMap_ZLjava_lang_String_ == null)
				cb_ShowMistMap_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_ShowMistMap_ZLjava_lang_String_);
			return cb_ShowMistMap_ZLjava_lang_String_;
		}

		static void n_ShowMistMap_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is copied into managed memory, so the handle does not need to stay valid
			// after this method returns.
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.ShowMistMap (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowSatelliteMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ShowSatelliteMap", "(Z)V", "GetShowSatelliteMap_ZHandler")]
		public virtual unsafe void ShowSatelliteMap (bool p0)
		{
			// A single boolean flag passed to Java, with no result.
			const string __id = "ShowSatelliteMap.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowSatelliteMap_ZHandler ()
		{
			if (cb_ShowSatelliteMap_Z == null)
				cb_ShowSatelliteMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowSatelliteMap_Z);
			return cb_ShowSatelliteMap_Z;
		}

		/// <summary>
		/// Callback path for Java calls to ShowSatelliteMap.
		/// </summary>
		static void n_ShowSatelliteMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowSatelliteMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowStreetPOIMarker' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ShowStreetPOIMarker", "(Z)V", "GetShowStreetPOIMarker_ZHandler")]
		public virtual unsafe void ShowStreetPOIMarker (bool p0)
		{
			// Another single-boolean void method, wired the same way as ShowSatelliteMap.
			const string __id = "ShowStreetPOIMarker.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowStreetPOIMarker_ZHandler ()
		{
			if (cb_ShowStreetPOIMarker_Z == null)
				cb_ShowStreetPOIMarker_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowStreetPOIMarker_Z);
			return cb_ShowStreetPOIMarker_Z;
		}

		/// <summary>
		/// Rebuilds the wrapper and forwards the flag to the virtual method.
		/// </summary>
		static void n_ShowStreetPOIMarker_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowStreetPOIMarker (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowStreetRoadMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ShowStreetRoadMap", "(Z)V", "GetShowStreetRoadMap_ZHandler")]
		public virtual unsafe void ShowStreetRoadMap (bool p0)
		{
			// Single boolean argument, with a void result.
			const string __id = "ShowStreetRoadMap.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowStreetRoadMap_ZHandler ()
		{
			if (cb_ShowStreetRoadMap_Z == null)
				cb_ShowStreetRoadMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowStreetRoadMap_Z);
			return cb_ShowStreetRoadMap_Z;
		}

		/// <summary>
		/// Forwards Java's call to the managed ShowStreetRoadMap, or to an override of it.
		/// </summary>
		static void n_ShowStreetRoadMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowStreetRoadMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='ShowTrafficMap' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("ShowTrafficMap", "(Z)V", "GetShowTrafficMap_ZHandler")]
		public virtual unsafe void ShowTrafficMap (bool p0)
		{
			// Single boolean argument, with a void result.
			const string __id = "ShowTrafficMap.(Z)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static Delegate GetShowTrafficMap_ZHandler ()
		{
			if (cb_ShowTrafficMap_Z == null)
				cb_ShowTrafficMap_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ShowTrafficMap_Z);
			return cb_ShowTrafficMap_Z;
		}

		/// <summary>
		/// Forwards Java's call to the managed ShowTrafficMap.
		/// </summary>
		static void n_ShowTrafficMap_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowTrafficMap (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='StartIndoorAnimation' and count(parameter)=0]"
		[Register ("StartIndoorAnimation", "()V", "GetStartIndoorAnimationHandler")]
		public virtual unsafe void StartIndoorAnimation ()
		{
			// "()V" means no parameters and no result.
			const string __id = "StartIndoorAnimation.()V";

			// With no arguments, null is passed in place of an argument array, and no stack buffer
			// is allocated.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		static Delegate GetStartIndoorAnimationHandler ()
		{
			// The delegate type has only the JNI environment and the "this" handle, because the
			// Java method takes no parameters.
			if (cb_StartIndoorAnimation == null)
				cb_StartIndoorAnimation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartIndoorAnimation);
			return cb_StartIndoorAnimation;
		}

		/// <summary>
		/// Only the object handle arrives, since there is nothing else to convert.
		/// </summary>
		static void n_StartIndoorAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartIndoorAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SwitchBaseIndoorMapFloor' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("SwitchBaseIndoorMapFloor", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SwitchBaseIndoorMapFloor (string? p0, string? p1)
		{
			// Two String parameters and a boolean result.
			const string __id = "SwitchBaseIndoorMapFloor.(Ljava/lang/String;Ljava/lang/String;)Z";

			// Both strings become Java local references; the finally block releases both of them.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// The return happens inside try, so the finally block still runs after the result
				// has been read from Java.
				return __rm;
			} finally {
				// Each reference is deleted separately, matching the two NewString calls above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetSwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_);
			return cb_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings arrive as handles and must be converted before the managed call.
		/// </summary>
		static bool n_SwitchBaseIndoorMapFloor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed method, or from an override, is returned to the Java
			// caller.
			bool __ret = __this.SwitchBaseIndoorMapFloor (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comjni.map.basemap']/class[@name='AppBaseMap']/method[@name='SwitchLayer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("SwitchLayer", "(JJ)Z", "GetSwitchLayer_JJHandler")]
		public virtual unsafe bool SwitchLayer (long p0, long p1)
		{
			// "(JJ)Z" takes two Java longs and returns a boolean.
			const string __id = "SwitchLayer.(JJ)Z";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Both longs pass through unchanged, and the Java boolean comes back as the result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func ends in bool, because this callback returns the managed result to Java.
		/// </summary>
		static Delegate GetSwitchLayer_JJHandler ()
		{
			if (cb_SwitchLayer_JJ == null)
				cb_SwitchLayer_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_SwitchLayer_JJ);
			return cb_SwitchLayer_JJ;
		}

		/// <summary>
		/// Both long arguments come by value, so only the object handle needs converting.
		/// </summary>
		static bool n_SwitchLayer_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comjni.Map.Basemap.AppBaseMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchLayer (p0, p1);
		}
#pragma warning restore 0169

	}
}
#pragma warning restore 1591
