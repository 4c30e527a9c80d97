#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Baidu.Platform.Comapi.Map {
	public partial class MapController : global::Java.Lang.Object {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleClick' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleClick", "(Landroid/view/MotionEvent;)V", "GetHandleClick_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleClick (global::Android.Views.MotionEvent p0)
		{
			// The key joins the Java method name and its JNI descriptor with a dot, and _members
			// uses it to find the Java method, so it must match the Register attribute exactly.
			// Here "handleClick" plus "(Landroid/view/MotionEvent;)V" means one MotionEvent
			// argument and a void result.
			const string __id = "handleClick.(Landroid/view/MotionEvent;)V";
			// Holds one slot per Java parameter. stackalloc keeps the buffer on the stack for this
			// call only, which is why the method is unsafe and why nothing is allocated on the
			// heap.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null MotionEvent is sent as IntPtr.Zero, which Java receives as null. Otherwise
			// the JNI handle of the wrapped Java object is sent, reached through the
			// Java.Lang.Object cast.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// If this instance's runtime type is MapController itself, the Java call is dispatched
			// virtually. For a managed subclass a nonvirtual call is made instead, so an override
			// that calls base reaches the Java implementation rather than looping back into
			// itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The runtime calls this through the name in the Register attribute when it wires Java's
		/// handleDoubleClickZoom to managed code. It returns the delegate that Java will invoke.
		/// </summary>
		static Delegate GetHandleDoubleClickZoom_Landroid_view_MotionEvent_Handler ()
		{
			// The delegate is built on the first request only and then reused from the cb_ field.
			// JNINativeWrapper wraps the callback so that managed exceptions are handled on the
			// managed side before control returns to JNI.
			if (cb_handleDoubleClickZoom_Landroid_view_MotionEvent_ == null)
				cb_handleDoubleClickZoom_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleDoubleClickZoom_Landroid_view_MotionEvent_);
			return cb_handleDoubleClickZoom_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java reaches this when handleDoubleClickZoom is called on an object whose managed type
		/// is registered for it. jnienv is the calling thread's JNI environment, native__this is
		/// the Java object and native_p0 is the MotionEvent handle.
		/// </summary>
		static void n_HandleDoubleClickZoom_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed peer for the Java object. DoNotTransfer leaves the incoming JNI
			// reference owned by the caller's frame, so nothing here releases it.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle converts to null, so an override can receive a null event, matching
			// the outbound path that sends null as IntPtr.Zero.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so an override in a managed subclass runs in place of the
			// Java code.
			__this.HandleDoubleClickZoom (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleDoubleClickZoom' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleDoubleClickZoom", "(Landroid/view/MotionEvent;)V", "GetHandleDoubleClickZoom_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleDoubleClickZoom (global::Android.Views.MotionEvent p0)
		{
			// The descriptor must stay identical to the Register entry: one MotionEvent in,
			// nothing returned.
			const string __id = "handleDoubleClickZoom.(Landroid/view/MotionEvent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Converts null to IntPtr.Zero, as in the other event-taking methods.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same virtual or nonvirtual choice as the other void calls, so base calls from
			// overrides do not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Supplies the Java-to-managed delegate for handleDoubleDownClick. Its shape,
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt;, is JNIEnv, Java this and one object handle with no
		/// result.
		/// </summary>
		static Delegate GetHandleDoubleDownClick_Landroid_view_MotionEvent_Handler ()
		{
			// Built lazily on the first lookup and kept in its own cb_ field for later lookups.
			if (cb_handleDoubleDownClick_Landroid_view_MotionEvent_ == null)
				cb_handleDoubleDownClick_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleDoubleDownClick_Landroid_view_MotionEvent_);
			return cb_handleDoubleDownClick_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Callback for handleDoubleDownClick. It only converts handles and forwards; any behaviour
		/// lives in the Java method or a managed override.
		/// </summary>
		static void n_HandleDoubleDownClick_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The peer is looked up without taking ownership of native__this.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event handle is wrapped the same way, and a zero handle gives null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the most derived managed override of HandleDoubleDownClick.
			__this.HandleDoubleDownClick (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleDoubleDownClick' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleDoubleDownClick", "(Landroid/view/MotionEvent;)V", "GetHandleDoubleDownClick_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleDoubleDownClick (global::Android.Views.MotionEvent p0)
		{
			// "(Landroid/view/MotionEvent;)V" gives one object argument and a void result, so one
			// slot is allocated below.
			const string __id = "handleDoubleDownClick.(Landroid/view/MotionEvent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The single slot carries the event's JNI handle, or IntPtr.Zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// No result is read back because the descriptor ends in V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate provider for handleDoubleTouch. It has the same one-event, no-result shape as
		/// the other void touch handlers.
		/// </summary>
		static Delegate GetHandleDoubleTouch_Landroid_view_MotionEvent_Handler ()
		{
			// Created once on demand and then served from the cache.
			if (cb_handleDoubleTouch_Landroid_view_MotionEvent_ == null)
				cb_handleDoubleTouch_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleDoubleTouch_Landroid_view_MotionEvent_);
			return cb_handleDoubleTouch_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Called from Java with raw handles for the receiver and the event.
		/// </summary>
		static void n_HandleDoubleTouch_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the JNI reference still belongs to the Java caller.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java event arrives as IntPtr.Zero and becomes a null MotionEvent here.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed subclass intercept the Java call.
			__this.HandleDoubleTouch (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleDoubleTouch' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleDoubleTouch", "(Landroid/view/MotionEvent;)V", "GetHandleDoubleTouch_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleDoubleTouch (global::Android.Views.MotionEvent p0)
		{
			// The key for the Java lookup must match the Register attribute character for
			// character.
			const string __id = "handleDoubleTouch.(Landroid/view/MotionEvent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The event handle is sent as is; the method does no validation.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls Java virtually or nonvirtually depending on whether this is a managed subclass
			// instance.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The delegate shape mirrors the descriptor. JNIEnv and Java this come first, then two
		/// event handles, two floats and a bool result, giving Func&lt;IntPtr, IntPtr, IntPtr,
		/// IntPtr, float, float, bool&gt;.
		/// </summary>
		static Delegate GetHandleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler ()
		{
			// Cached after the first call, so the cast and wrapping happen once.
			if (cb_handleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF == null)
				cb_handleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float, float, bool>) n_HandleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF);
			return cb_handleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF;
		}

		/// <summary>
		/// p2 and p3 arrive as plain floats and need no conversion; only the two event handles are
		/// resolved.
		/// </summary>
		static bool n_HandleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, float p2, float p3)
		{
			// Resolves the managed peer without taking over the caller's reference.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// First event; a zero handle gives null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Second event, converted on its own, so either event can be null independently of the
			// other.
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override's bool result goes back to Java as the JNI boolean result of
			// handleFling.
			bool __ret = __this.HandleFling (p0, p1, p2, p3);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleFling' and count(parameter)=4 and parameter[1][@type='android.view.MotionEvent'] and parameter[2][@type='android.view.MotionEvent'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("handleFling", "(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z", "GetHandleFling_Landroid_view_MotionEvent_Landroid_view_MotionEvent_FFHandler")]
		public virtual unsafe bool HandleFling (global::Android.Views.MotionEvent p0, global::Android.Views.MotionEvent p1, float p2, float p3)
		{
			// The descriptor reads as two MotionEvent objects, two floats (FF) and a boolean
			// result (Z). Its four parameter entries give the four argument slots below.
			const string __id = "handleFling.(Landroid/view/MotionEvent;Landroid/view/MotionEvent;FF)Z";
			// Slots 0 to 3 follow Java parameter order. Swapping them would send floats where Java
			// expects object handles.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			// First event handle, or IntPtr.Zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Second event, converted the same way and independently of the first.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The floats are passed through unchanged with no range check, so any value, including
			// NaN, reaches Java as is.
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			// Reads Java's boolean result as a C# bool. The dispatch rule is the same as for the
			// void calls.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// The int comes before the KeyEvent here, so the shape is Func&lt;IntPtr, IntPtr, int,
		/// IntPtr, bool&gt;. Only the KeyEvent is a handle.
		/// </summary>
		static Delegate GetHandleKeyEvent_ILandroid_view_KeyEvent_Handler ()
		{
			// Lazily created and cached like every other connector delegate in this file.
			if (cb_handleKeyEvent_ILandroid_view_KeyEvent_ == null)
				cb_handleKeyEvent_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_HandleKeyEvent_ILandroid_view_KeyEvent_);
			return cb_handleKeyEvent_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// p0 is already a plain int; only native_p1 needs turning into a managed KeyEvent.
		/// </summary>
		static bool n_HandleKeyEvent_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// Peer lookup; the incoming reference is not taken over.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero KeyEvent handle becomes null.
			global::Android.Views.KeyEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The bool from the override becomes the JNI boolean returned to Java.
			bool __ret = __this.HandleKeyEvent (p0, p1);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleKeyEvent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("handleKeyEvent", "(ILandroid/view/KeyEvent;)Z", "GetHandleKeyEvent_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool HandleKeyEvent (int p0, global::Android.Views.KeyEvent p1)
		{
			// "(ILandroid/view/KeyEvent;)Z" is an int, then a KeyEvent object, then a boolean
			// result.
			const string __id = "handleKeyEvent.(ILandroid/view/KeyEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// The int goes into slot 0 by value, matching the first descriptor entry.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Slot 1 carries the KeyEvent handle, or IntPtr.Zero for null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Returns Java's result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for handleLongClick, with one event argument and no result.
		/// </summary>
		static Delegate GetHandleLongClick_Landroid_view_MotionEvent_Handler ()
		{
			// Created on first use only.
			if (cb_handleLongClick_Landroid_view_MotionEvent_ == null)
				cb_handleLongClick_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleLongClick_Landroid_view_MotionEvent_);
			return cb_handleLongClick_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Called from Java with the receiver and event handles.
		/// </summary>
		static void n_HandleLongClick_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java event arrives as a null MotionEvent.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override if one exists.
			__this.HandleLongClick (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleLongClick' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleLongClick", "(Landroid/view/MotionEvent;)V", "GetHandleLongClick_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleLongClick (global::Android.Views.MotionEvent p0)
		{
			// One MotionEvent in, void out, so one slot and a void invoke.
			const string __id = "handleLongClick.(Landroid/view/MotionEvent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null maps to IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Nonvirtual for managed subclasses, so base.HandleLongClick from an override reaches
			// Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// With no parameters the delegate takes only JNIEnv and Java this. The descriptor "()I"
		/// makes it return int: Func&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate GetHandleMapModeGetHandler ()
		{
			// Built and cached on first request.
			if (cb_handleMapModeGet == null)
				cb_handleMapModeGet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_HandleMapModeGet);
			return cb_handleMapModeGet;
		}

		/// <summary>
		/// There are no arguments to convert; only the receiver is resolved.
		/// </summary>
		static int n_HandleMapModeGet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's int goes straight back to Java as the JNI int result.
			return __this.HandleMapModeGet ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleMapModeGet' and count(parameter)=0]"
		[Register ("handleMapModeGet", "()I", "GetHandleMapModeGetHandler")]
		public virtual unsafe int HandleMapModeGet ()
		{
			// "()I": an empty parameter list and an int result.
			const string __id = "handleMapModeGet.()I";
			// With no parameters, null is passed in place of an argument buffer, and
			// InvokeVirtualInt32Method returns Java's int.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Two ints and a bool result give Func&lt;IntPtr, IntPtr, int, int, bool&gt;; no handles
		/// need converting.
		/// </summary>
		static Delegate GetHandlePopupClick_IIHandler ()
		{
			// Cached after the first build.
			if (cb_handlePopupClick_II == null)
				cb_handlePopupClick_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_HandlePopupClick_II);
			return cb_handlePopupClick_II;
		}

		/// <summary>
		/// Both ints pass by value, so only the receiver needs a lookup.
		/// </summary>
		static bool n_HandlePopupClick_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool directly as the JNI result.
			return __this.HandlePopupClick (p0, p1);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handlePopupClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("handlePopupClick", "(II)Z", "GetHandlePopupClick_IIHandler")]
		public virtual unsafe bool HandlePopupClick (int p0, int p1)
		{
			// "(II)Z": two ints in, a boolean out.
			const string __id = "handlePopupClick.(II)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Slot 0 is the first int. The order must follow the descriptor, because two ints
			// swapped would still type-check but reach Java reversed.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Second int, passed unchecked, so any value, negative or zero, reaches Java as given.
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Java's boolean comes back as a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// No arguments and no result, so the delegate is Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetHandleRightClickHandler ()
		{
			// Lazily created, then reused.
			if (cb_handleRightClick == null)
				cb_handleRightClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_HandleRightClick);
			return cb_handleRightClick;
		}

		/// <summary>
		/// Only JNIEnv and the receiver are supplied from Java.
		/// </summary>
		static void n_HandleRightClick (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the most derived HandleRightClick.
			__this.HandleRightClick ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleRightClick' and count(parameter)=0]"
		[Register ("handleRightClick", "()V", "GetHandleRightClickHandler")]
		public virtual unsafe void HandleRightClick ()
		{
			// "()V": no parameters and no result.
			const string __id = "handleRightClick.()V";
			// Passes null as the argument pointer because there is nothing to marshal.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for handleStreetscapeDoubleTouch, with the one-event, no-result shape.
		/// </summary>
		static Delegate GetHandleStreetscapeDoubleTouch_Landroid_view_MotionEvent_Handler ()
		{
			// Cached after the first request.
			if (cb_handleStreetscapeDoubleTouch_Landroid_view_MotionEvent_ == null)
				cb_handleStreetscapeDoubleTouch_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_HandleStreetscapeDoubleTouch_Landroid_view_MotionEvent_);
			return cb_handleStreetscapeDoubleTouch_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Called from Java with raw handles for the receiver and the event.
		/// </summary>
		static void n_HandleStreetscapeDoubleTouch_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java receiver without taking over its reference.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero event handle converts to null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Lets a managed override handle the Java call.
			__this.HandleStreetscapeDoubleTouch (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleStreetscapeDoubleTouch' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleStreetscapeDoubleTouch", "(Landroid/view/MotionEvent;)V", "GetHandleStreetscapeDoubleTouch_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void HandleStreetscapeDoubleTouch (global::Android.Views.MotionEvent p0)
		{
			// The key must match the Register attribute exactly for the method lookup to succeed.
			const string __id = "handleStreetscapeDoubleTouch.(Landroid/view/MotionEvent;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Event handle, or IntPtr.Zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// No result is read back, matching the trailing V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Bool-returning event handler: Func&lt;IntPtr, IntPtr, IntPtr, bool&gt;, shared in shape
		/// with TouchMove, TouchSingleClick, TouchUp and TrackballEvent.
		/// </summary>
		static Delegate GetHandleTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			// Delegate built once, on first use.
			if (cb_handleTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_handleTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleTouchEvent_Landroid_view_MotionEvent_);
			return cb_handleTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Converts the event, calls the virtual method and hands its bool back to Java.
		/// </summary>
		static bool n_HandleTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null event from Java becomes a null MotionEvent.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's return value becomes Java's boolean result.
			bool __ret = __this.HandleTouchEvent (p0);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetHandleTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool HandleTouchEvent (global::Android.Views.MotionEvent p0)
		{
			// "(Landroid/view/MotionEvent;)Z": one event in, a boolean out.
			const string __id = "handleTouchEvent.(Landroid/view/MotionEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Null is sent as IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Java's boolean is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same bool-returning single-event shape as HandleTouchEvent.
		/// </summary>
		static Delegate GetHandleTouchMove_Landroid_view_MotionEvent_Handler ()
		{
			// Created on demand and cached.
			if (cb_handleTouchMove_Landroid_view_MotionEvent_ == null)
				cb_handleTouchMove_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleTouchMove_Landroid_view_MotionEvent_);
			return cb_handleTouchMove_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Receives the receiver and event handles from Java.
		/// </summary>
		static bool n_HandleTouchMove_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives a null event.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool from the override is returned to Java.
			bool __ret = __this.HandleTouchMove (p0);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleTouchMove' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleTouchMove", "(Landroid/view/MotionEvent;)Z", "GetHandleTouchMove_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool HandleTouchMove (global::Android.Views.MotionEvent p0)
		{
			// Descriptor for a method taking one MotionEvent and returning boolean.
			const string __id = "handleTouchMove.(Landroid/view/MotionEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Packs the event's handle, or IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Virtual call in Java unless this is a managed subclass, in which case the Java
			// implementation is called directly.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for handleTouchSingleClick; it returns bool, unlike the void click handlers.
		/// </summary>
		static Delegate GetHandleTouchSingleClick_Landroid_view_MotionEvent_Handler ()
		{
			// Lazily built on first request.
			if (cb_handleTouchSingleClick_Landroid_view_MotionEvent_ == null)
				cb_handleTouchSingleClick_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleTouchSingleClick_Landroid_view_MotionEvent_);
			return cb_handleTouchSingleClick_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Resolves handles and forwards to the virtual method.
		/// </summary>
		static bool n_HandleTouchSingleClick_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Null-safe conversion: zero gives null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The return value goes back to Java as its boolean result.
			bool __ret = __this.HandleTouchSingleClick (p0);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleTouchSingleClick' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleTouchSingleClick", "(Landroid/view/MotionEvent;)Z", "GetHandleTouchSingleClick_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool HandleTouchSingleClick (global::Android.Views.MotionEvent p0)
		{
			// Boolean result (Z), unlike the void handleClick above.
			const string __id = "handleTouchSingleClick.(Landroid/view/MotionEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// One slot holding the event handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns Java's boolean as a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// One event in, bool out, same as the other touch handlers.
		/// </summary>
		static Delegate GetHandleTouchUp_Landroid_view_MotionEvent_Handler ()
		{
			// Cached after first creation.
			if (cb_handleTouchUp_Landroid_view_MotionEvent_ == null)
				cb_handleTouchUp_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleTouchUp_Landroid_view_MotionEvent_);
			return cb_handleTouchUp_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Callback for handleTouchUp from Java.
		/// </summary>
		static bool n_HandleTouchUp_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the event handle; zero becomes null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Hands the override's result back to Java.
			bool __ret = __this.HandleTouchUp (p0);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleTouchUp' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleTouchUp", "(Landroid/view/MotionEvent;)Z", "GetHandleTouchUp_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool HandleTouchUp (global::Android.Views.MotionEvent p0)
		{
			// The key pairs "handleTouchUp" with its one-event, boolean-result descriptor.
			const string __id = "handleTouchUp.(Landroid/view/MotionEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// IntPtr.Zero stands for a null event.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns Java's result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Connector for handleTrackballEvent, which takes a MotionEvent and returns bool.
		/// </summary>
		static Delegate GetHandleTrackballEvent_Landroid_view_MotionEvent_Handler ()
		{
			// Built once on demand.
			if (cb_handleTrackballEvent_Landroid_view_MotionEvent_ == null)
				cb_handleTrackballEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HandleTrackballEvent_Landroid_view_MotionEvent_);
			return cb_handleTrackballEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Forwards a Java call to the managed virtual method.
		/// </summary>
		static bool n_HandleTrackballEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle converts to null.
			global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The bool result is returned to Java.
			bool __ret = __this.HandleTrackballEvent (p0);
			return __ret;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleTrackballEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("handleTrackballEvent", "(Landroid/view/MotionEvent;)Z", "GetHandleTrackballEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool HandleTrackballEvent (global::Android.Views.MotionEvent p0)
		{
			// One MotionEvent parameter and a boolean result.
			const string __id = "handleTrackballEvent.(Landroid/view/MotionEvent;)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Event handle, or IntPtr.Zero for null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Java's boolean comes back unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// One int in, bool out: Func&lt;IntPtr, IntPtr, int, bool&gt;.
		/// </summary>
		static Delegate GetHandleZoomTo_IHandler ()
		{
			// Lazily created and cached.
			if (cb_handleZoomTo_I == null)
				cb_handleZoomTo_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_HandleZoomTo_I);
			return cb_handleZoomTo_I;
		}

		/// <summary>
		/// The int needs no conversion; only the receiver is resolved.
		/// </summary>
		static bool n_HandleZoomTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bool directly to Java.
			return __this.HandleZoomTo (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='handleZoomTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("handleZoomTo", "(I)Z", "GetHandleZoomTo_IHandler")]
		public virtual unsafe bool HandleZoomTo (int p0)
		{
			// "(I)Z": a single int and a boolean result.
			const string __id = "handleZoomTo.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int is passed unchecked, so any value, negative or zero included, reaches Java
			// as given.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Java's boolean result becomes the return value.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Same one-int, bool-result shape as HandleZoomTo.
		/// </summary>
		static Delegate GetImportMapTheme_IHandler ()
		{
			// Created once, then served from the cb_ field.
			if (cb_importMapTheme_I == null)
				cb_importMapTheme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_ImportMapTheme_I);
			return cb_importMapTheme_I;
		}

		/// <summary>
		/// Only the receiver is looked up, because p0 is a plain int.
		/// </summary>
		static bool n_ImportMapTheme_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's bool goes back to Java.
			return __this.ImportMapTheme (p0);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='importMapTheme' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("importMapTheme", "(I)Z", "GetImportMapTheme_IHandler")]
		public virtual unsafe bool ImportMapTheme (int p0)
		{
			// "(I)Z": one int in, a boolean out.
			const string __id = "importMapTheme.(I)Z";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int is sent by value without validation.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Returns Java's boolean result.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// No arguments and no result, giving Action&lt;IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetInitAppBaseMapHandler ()
		{
			// Built lazily on first request.
			if (cb_initAppBaseMap == null)
				cb_initAppBaseMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitAppBaseMap);
			return cb_initAppBaseMap;
		}

		/// <summary>
		/// Java supplies only JNIEnv and the receiver.
		/// </summary>
		static void n_InitAppBaseMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs a managed override of InitAppBaseMap if one exists.
			__this.InitAppBaseMap ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='initAppBaseMap' and count(parameter)=0]"
		[Register ("initAppBaseMap", "()V", "GetInitAppBaseMapHandler")]
		public virtual unsafe void InitAppBaseMap ()
		{
			// "()V": no parameters, no result.
			const string __id = "initAppBaseMap.()V";
			// null stands for the empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Connector for initBaseMap, with the same no-argument, void shape as initAppBaseMap.
		/// </summary>
		static Delegate GetInitBaseMapHandler ()
		{
			// Cached after first creation.
			if (cb_initBaseMap == null)
				cb_initBaseMap = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InitBaseMap);
			return cb_initBaseMap;
		}

		/// <summary>
		/// Receives only the receiver handle from Java.
		/// </summary>
		static void n_InitBaseMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual InitBaseMap.
			__this.InitBaseMap ();
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='initBaseMap' and count(parameter)=0]"
		[Register ("initBaseMap", "()V", "GetInitBaseMapHandler")]
		public virtual unsafe void InitBaseMap ()
		{
			// The key must match the Register attribute for the lookup to succeed.
			const string __id = "initBaseMap.()V";
			// No arguments to marshal, so null is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// One Bundle handle and no result: Action&lt;IntPtr, IntPtr, IntPtr&gt;.
		/// </summary>
		static Delegate GetInitMapResources_Landroid_os_Bundle_Handler ()
		{
			// Built on first request and reused.
			if (cb_initMapResources_Landroid_os_Bundle_ == null)
				cb_initMapResources_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitMapResources_Landroid_os_Bundle_);
			return cb_initMapResources_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Callback for initMapResources, which carries one Bundle handle.
		/// </summary>
		static void n_InitMapResources_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Receiver lookup without taking ownership.
			global::Com.Baidu.Platform.Comapi.Map.MapController __this = global::Java.Lang.Object.GetObject<global::Com.Baidu.Platform.Comapi.Map.MapController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero Bundle handle becomes a null Bundle.
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed override, if any.
			__this.InitMapResources (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.baidu.platform.comapi.map']/class[@name='MapController']/method[@name='initMapResources' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("initMapResources", "(Landroid/os/Bundle;)V", "GetInitMapResources_Landroid_os_Bundle_Handler")]
		public virtual unsafe void InitMapResources (global::Android.OS.Bundle p0)
		{
			// "(Landroid/os/Bundle;)V": one Bundle in, nothing returned.
			const string __id = "initMapResources.(Landroid/os/Bundle;)V";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Bundle is sent as IntPtr.Zero; otherwise its JNI handle is sent.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Nonvirtual for managed subclasses, so base calls reach the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
