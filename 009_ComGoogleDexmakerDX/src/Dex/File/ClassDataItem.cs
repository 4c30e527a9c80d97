/*
 * Exposes a Java dex class-data item to C# by forwarding every member to the Java object through
 * JNI, with no logic of its own. All calls share one static JniPeerMembers table, which resolves
 * each Java method from its "name.(signature)" string. Arguments go into stack-allocated
 * JniArgumentValue arrays, and a null managed argument becomes a null Java reference. Returned
 * local references are handed to wrappers with TransferLocalRef, so the wrappers take ownership of
 * them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Google.Dexmaker.DX.Rop.Cst;
using Com.Google.Dexmaker.DX.Util;
using Java.Interop;
using Java.IO;

namespace Com.Google.Dexmaker.DX.Dex.File
{
    /// <summary>
    /// Binds this managed type to the named Java class; DoNotGenerateAcw means no Java callable
    /// wrapper is generated, because the Java class already exists.
    /// </summary>
    [Register ("com/google/dexmaker/dx/dex/file/ClassDataItem", DoNotGenerateAcw = true)]
    public sealed class ClassDataItem : OffsettedItem
    {
        /// <summary>
        /// Shared by every member below; each member looks up its Java method or constructor here,
        /// keyed by name and JNI signature.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/dexmaker/dx/dex/file/ClassDataItem", typeof (ClassDataItem));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class and managed type that this binding represents to the binding
        /// runtime.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
        /// handle.
        /// </summary>
        internal ClassDataItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lcom/google/dexmaker/dx/rop/cst/CstType;)V", "")]
        public ClassDataItem(CstType thisClass) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already bound, no second Java object is created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            unsafe {
                 JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((thisClass == null) ? IntPtr.Zero : thisClass.Handle);
                // Creation happens in two phases around SetHandle: the handle is stored, taking
                // over the local reference, before FinishCreateInstance completes construction
                // with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/google/dexmaker/dx/rop/cst/CstType;)V", this, __args);
            }
        }

        public unsafe bool IsEmpty {
            [Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
            get {
                // Passing null as the argument array matches the Java method's empty parameter
                // list.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEmpty.()Z", this, null);
            }
        }

        public unsafe IList<EncodedMethod> Methods {
            [Register ("getMethods", "()Ljava/util/ArrayList;", "GetGetMethodsHandler")]
            get {
                // The Java ArrayList is wrapped as an IList of EncodedMethod, and the wrapper owns
                // the returned local reference.
                return JavaList<EncodedMethod>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMethods.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe CstArray StaticValuesConstant {
            [Register ("getStaticValuesConstant", "()Lcom/google/dexmaker/dx/rop/cst/CstArray;", "GetGetStaticValuesConstantHandler")]
            get {
                // Gets the managed peer for the returned CstArray reference; GetObject yields null
                // when Java returns null.
                return Java.Lang.Object.GetObject<CstArray> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getStaticValuesConstant.()Lcom/google/dexmaker/dx/rop/cst/CstArray;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("addContents", "(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", "")]
        public override unsafe void AddContents (DexFile file)
        {
            var data = stackalloc JniArgumentValue [1];
            // The cast to Java.Lang.Object reaches the JNI handle; the Java method receives null
            // when file is null.
            data [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((Java.Lang.Object) file).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("addContents.(Lcom/google/dexmaker/dx/dex/file/DexFile;)V", this, data);
        }

        [Register ("addDirectMethod", "(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)V", "")]
        public unsafe void AddDirectMethod (EncodedMethod method)
        {
            var data = stackalloc JniArgumentValue [1];
            // Same marshalling pattern as AddContents; the "direct" and "virtual" variants differ
            // only in which Java method the signature string selects.
            data [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((Java.Lang.Object) method).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("addDirectMethod.(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)V", this, data);
        }

        [Register ("addInstanceField", "(Lcom/google/dexmaker/dx/dex/file/EncodedField;)V", "")]
        public unsafe void AddInstanceField (EncodedField field)
        {
            var data = stackalloc JniArgumentValue [1];
            data [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((Java.Lang.Object) field).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("addInstanceField.(Lcom/google/dexmaker/dx/dex/file/EncodedField;)V", this, data);
        }

        [Register ("addStaticField", "(Lcom/google/dexmaker/dx/dex/file/EncodedField;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", "")]
        public unsafe void AddStaticField (EncodedField field, Constant value)
        {
            // Two slots, filled in the order of the JNI signature: field first, then its constant
            // value.
            var data = stackalloc JniArgumentValue [2];
            data [0] = new JniArgumentValue (field == null ? IntPtr.Zero : ((Java.Lang.Object) field).Handle);
            data [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("addStaticField.(Lcom/google/dexmaker/dx/dex/file/EncodedField;Lcom/google/dexmaker/dx/rop/cst/Constant;)V", this, data);
        }

        [Register ("addVirtualMethod", "(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)V", "")]
        public unsafe void AddVirtualMethod (EncodedMethod method)
        {
            var data = stackalloc JniArgumentValue [1];
            data [0] = new JniArgumentValue (method == null ? IntPtr.Zero : ((Java.Lang.Object) method).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("addVirtualMethod.(Lcom/google/dexmaker/dx/dex/file/EncodedMethod;)V", this, data);
        }

        [Register ("debugPrint", "(Ljava/io/Writer;Z)V", "")]
        public unsafe void DebugPrint (Writer @out, bool verbose)
        {
            var data = stackalloc JniArgumentValue [2];
            data [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((Java.Lang.Object) @out).Handle);
            // A bool is passed by value and needs no handle conversion, unlike the writer
            // argument.
            data [1] = new JniArgumentValue (verbose);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("debugPrint.(Ljava/io/Writer;Z)V", this, data);
        }

        [Register ("itemType", "()Lcom/google/dexmaker/dx/dex/file/ItemType;", "")]
        public override unsafe ItemType ItemType ()
        {
            // The signature string must match the Java declaration exactly, or the method lookup
            // fails at run time.
            return Java.Lang.Object.GetObject<ItemType>(_members.InstanceMethods.InvokeAbstractObjectMethod ("itemType.()Lcom/google/dexmaker/dx/dex/file/ItemType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("toHuman", "()Ljava/lang/String;", "")]
        public override unsafe string ToHuman ()
        {
            // Converts the returned Java string to a .NET string and releases the local reference.
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toHuman.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("writeTo0", "(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", "")]
        public unsafe void WriteTo0 (DexFile file, IAnnotatedOutput @out)
        {
            // The array holds the DexFile and the annotated output in signature order; either one
            // is passed to Java as null when absent.
            var data = stackalloc JniArgumentValue [2];
            data [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((Java.Lang.Object) file).Handle);
            data [1] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((Java.Lang.Object) @out).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod ("writeTo0.(Lcom/google/dexmaker/dx/dex/file/DexFile;Lcom/google/dexmaker/dx/util/AnnotatedOutput;)V", this, data);
        }
    }
}
