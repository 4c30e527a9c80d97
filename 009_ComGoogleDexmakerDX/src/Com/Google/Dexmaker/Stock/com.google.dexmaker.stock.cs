/*
 * Wraps the Java ProxyBuilder as a fluent builder. The static ForClass starts a builder for a Java
 * class. Each instance setter sends one value to Java and wraps the builder Java returns. Build or
 * BuildProxyClass ends the chain with a proxy object or its class. The remaining static helpers
 * work on proxies that already exist. Every call goes through the shared _members table with
 * name-plus-descriptor keys. Array arguments are copied into Java arrays, copied back after the
 * call, and released.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Dexmaker.Stock {

	/// <summary>
	/// The Java type parameter T is not carried over, so the builder and its results are untyped on
	/// the managed side.
	/// </summary>
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	[global::Android.Runtime.Register ("com/google/dexmaker/stock/ProxyBuilder", DoNotGenerateAcw=true)]
	public sealed class ProxyBuilder : global::Java.Lang.Object {

		// The one JNI lookup table for this class. Every key string below must match the Java
		// member's name and descriptor exactly.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/stock/ProxyBuilder", typeof (ProxyBuilder));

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

		// The runtime uses this to wrap builders that Java returns; callers start a chain from
		// ForClass instead.
		internal ProxyBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Ljava/lang/Object;", "")]
		unsafe public global::Java.Lang.Object Build ()
		{
			// The result is wrapped as a plain Java.Lang.Object. To use it as the proxied class or
			// an interface, convert it with JavaCast, because a C# cast only sees the wrapper
			// type.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Ljava/lang/Object;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='buildProxyClass' and count(parameter)=0]"
		[Register ("buildProxyClass", "()Ljava/lang/Class;", "")]
		unsafe public global::Java.Lang.Class BuildProxyClass ()
		{
			// Ends the same chain, but returns the generated java.lang.Class instead of an
			// instance.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("buildProxyClass.()Ljava/lang/Class;", this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("callSuper", "(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "")]
		unsafe public static global::Java.Lang.Object CallSuper (global::Java.Lang.Object proxy, global::Java.Lang.Reflect.Method method, params global::Java.Lang.Object[] args)
		{
			// The params array is encoded as a Java Object[]; with no extra arguments it is
			// zero-length.
			IntPtr native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				var __a = stackalloc JniArgumentValue [3];
				// proxy is already a Java.Lang.Object, so its handle is read without a cast. A
				// null proxy becomes a null Java reference.
				__a [0] = new JniArgumentValue ((proxy == null) ? IntPtr.Zero : proxy.Handle);
				__a [1] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__a [2] = new JniArgumentValue (native_args);
				// A static call, so no receiver is passed; only the three-slot buffer goes to
				// Java.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("callSuper.(Ljava/lang/Object;Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", __a);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Writes back any elements Java changed into args before releasing the Java array.
				// This runs only when a managed array was given.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='constructorArgTypes' and count(parameter)=1 and parameter[1][@type='java.lang.Class...']]"
		[Register ("constructorArgTypes", "([Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder ConstructorArgTypes (params global::Java.Lang.Class[] constructorArgTypes)
		{
			// Each Class in the params array becomes an element of a Java Class[] local reference.
			IntPtr native_constructorArgTypes = global::Android.Runtime.JNIEnv.NewArray (constructorArgTypes);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_constructorArgTypes);
				// The returned reference is wrapped as a ProxyBuilder, and callers continue the
				// chain with that returned value.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("constructorArgTypes.([Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (constructorArgTypes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_constructorArgTypes, constructorArgTypes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constructorArgTypes);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='constructorArgValues' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("constructorArgValues", "([Ljava/lang/Object;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder ConstructorArgValues (params global::Java.Lang.Object[] constructorArgValues)
		{
			// The element type is Java.Lang.Object, so primitive values must already be Java
			// wrappers such as Java.Lang.Integer.
			IntPtr native_constructorArgValues = global::Android.Runtime.JNIEnv.NewArray (constructorArgValues);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_constructorArgValues);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("constructorArgValues.([Ljava/lang/Object;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy back before deleting, and only when an array was supplied, the same as the
				// other array setters.
				if (constructorArgValues != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_constructorArgValues, constructorArgValues);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_constructorArgValues);
				}
			}
		}

		[Register ("dexCache", "(Ljava/io/File;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder DexCache (global::Java.IO.File dexCache)
		{
			var __a = stackalloc JniArgumentValue [1];
			// A null File is sent as a null Java reference without a managed check.
			__a [0] = new JniArgumentValue ((dexCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dexCache).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("dexCache.(Ljava/io/File;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='forClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("forClass", "(Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		unsafe public static global::Com.Google.Dexmaker.Stock.ProxyBuilder ForClass (global::Java.Lang.Class clazz)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
			// The entry point of a chain: a static call that returns a new builder wrapper for
			// clazz.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("forClass.(Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='getInvocationHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getInvocationHandler", "(Ljava/lang/Object;)Ljava/lang/reflect/InvocationHandler;", "")]
		unsafe public static global::Java.Lang.Reflect.IInvocationHandler GetInvocationHandler (global::Java.Lang.Object instance)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((instance == null) ? IntPtr.Zero : instance.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getInvocationHandler.(Ljava/lang/Object;)Ljava/lang/reflect/InvocationHandler;", __a);
			// The result is wrapped through GetObject as the IInvocationHandler interface type.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.IInvocationHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='handler' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.InvocationHandler']]"
		[Register ("handler", "(Ljava/lang/reflect/InvocationHandler;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder Handler (global::Java.Lang.Reflect.IInvocationHandler handler)
		{
			var __a = stackalloc JniArgumentValue [1];
			// The handler is cast to Java.Lang.Object to read its Handle. A managed
			// IInvocationHandler that is not also a Java.Lang.Object subclass makes this cast
			// throw InvalidCastException.
			__a [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("handler.(Ljava/lang/reflect/InvocationHandler;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.stock']/class[@name='ProxyBuilder']/method[@name='implementing' and count(parameter)=1 and parameter[1][@type='java.lang.Class...']]"
		[Register ("implementing", "([Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder Implementing (params global::Java.Lang.Class[] interfaces)
		{
			// The interfaces are packed into a Java Class[] for the single argument.
			IntPtr native_interfaces = global::Android.Runtime.JNIEnv.NewArray (interfaces);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_interfaces);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("implementing.([Ljava/lang/Class;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (interfaces != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_interfaces, interfaces);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_interfaces);
				}
			}
		}

		[Register ("isProxyClass", "(Ljava/lang/Class;)Z", "")]
		unsafe public static bool IsProxyClass (global::Java.Lang.Class c)
		{
			var __a = stackalloc JniArgumentValue [1];
			__a [0] = new JniArgumentValue ((c == null) ? IntPtr.Zero : ((global::Java.Lang.Object) c).Handle);
			// A boolean result is returned directly; it has no reference to release.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("isProxyClass.(Ljava/lang/Class;)Z", __a);
			return __rm;
		}

		[Register ("parentClassLoader", "(Ljava/lang/ClassLoader;)Lcom/google/dexmaker/stock/ProxyBuilder;", "")]
		unsafe public global::Com.Google.Dexmaker.Stock.ProxyBuilder ParentClassLoader (global::Java.Lang.ClassLoader parent)
		{
			var __a = stackalloc JniArgumentValue [1];
			// A null loader is passed through as a null reference.
			__a [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("parentClassLoader.(Ljava/lang/ClassLoader;)Lcom/google/dexmaker/stock/ProxyBuilder;", this, __a);
			return global::Java.Lang.Object.GetObject<global::Com.Google.Dexmaker.Stock.ProxyBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
