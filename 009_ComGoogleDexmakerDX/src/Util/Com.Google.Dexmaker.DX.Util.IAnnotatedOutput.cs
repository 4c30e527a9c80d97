using System;
using Android.Runtime;

namespace Com.Google.Dexmaker.DX.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']"
	[global::Android.Runtime.Register ("com/google/dexmaker/dx/util/AnnotatedOutput", "", "Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker")]
	public interface IAnnotatedOutput : global::Com.Google.Dexmaker.DX.Util.IOutput, global::Android.Runtime.IJavaObject, global::System.IDisposable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='annotate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("annotate", "(ILjava/lang/String;)V", "GetAnnotate_ILjava_lang_String_Handler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")]
		void Annotate (int p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='annotate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("annotate", "(Ljava/lang/String;)V", "GetAnnotate_Ljava_lang_String_Handler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")]
		void Annotate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='annotates' and count(parameter)=0]"
		[Register ("annotates", "()Z", "GetAnnotatesHandler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")]
		bool Annotates ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='endAnnotation' and count(parameter)=0]"
		[Register ("endAnnotation", "()V", "GetEndAnnotationHandler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")]
		void EndAnnotation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='getAnnotationWidth' and count(parameter)=0]"
		int AnnotationWidth {
			// getAnnotationWidth is surfaced as the AnnotationWidth property, with its JNI
			// registration placed on the get accessor as for the other getters in these bindings.
			// The "()I" signature returns a plain int. The Java name and signature in the
			// attribute are what the runtime binds against, so they must stay exactly as Java
			// declares them even if the C# member is renamed.
			[Register ("getAnnotationWidth", "()I", "GetGetAnnotationWidthHandler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.dexmaker.dx.util']/interface[@name='AnnotatedOutput']/method[@name='isVerbose' and count(parameter)=0]"
		bool IsVerbose {
			// isVerbose is bound as the IsVerbose property with a "()Z" boolean return; like
			// Annotates it takes no arguments, but it is a property here because the Java name
			// starts with "is", whereas annotates has no getter prefix and stays a method.
			[Register ("isVerbose", "()Z", "GetIsVerboseHandler:Com.Google.Dexmaker.DX.Util.IAnnotatedOutputInvoker, AlleriaSdk.Droid")] get;
		}
	}
}
