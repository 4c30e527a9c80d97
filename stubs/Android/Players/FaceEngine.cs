// Stand-in for the face-engine SDK's Java side (stubs/Android, see the README): plays
// com/alvolia/face/FaceEngine. Online activation is a licence check and there is no licence
// server here, so activation always refuses, no activation file exists, and the engine refuses
// its work as not activated. No key opens it.
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Players
{
	public static class FaceEngine
	{
		// Codes of com.alvolia.face.ErrorInfo (001_ComAlvolia/src/Face/ErrorInfo.cs).
		const int MerrAsfActivationFail = 90113;      // MERR_ASF_ACTIVATION_FAIL
		const int MerrAsfNotActivated = 90115;        // MERR_ASF_NOT_ACTIVATED
		const int MerrAsfActiveFileNoExist = 131073;  // MERR_ASF_ACTIVE_FILE_NO_EXIST

		[ModuleInitializer]
		public static void Register() => JniStandIn.Play("com/alvolia/face/FaceEngine", Answer);

		public static object Answer(JniCall call)
		{
			switch (call.Name)
			{
				case "activeOnline":
					return MerrAsfActivationFail;
				case "getActiveFileInfo":
					return MerrAsfActiveFileNoExist;
				case "init":
				case "detectFaces":
				case "process":
				case "extractFaceFeature":
				case "compareFaceFeature":
				case "getAge":
				case "getGender":
				case "getFace3DAngle":
				case "getLiveness":
				case "setLivenessParam":
					return MerrAsfNotActivated;
				default:
					return null;
			}
		}
	}
}
