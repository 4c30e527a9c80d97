using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Alvolia.Face;
using Com.Alvolia.Face.Enums;
using Com.Alvolia.Imageutil;
using Xunit;

namespace Caltadex.Tests.Bindings
{
	public class FaceEngineTests
	{
		const string Engine = "com/alvolia/face/FaceEngine";

		class AppContext : Android.Content.Context { }

		[Fact]
		public void OnlineActivationIsRefusedAndNoActivationFileExists()
		{
			var context = new AppContext();

			Assert.Equal(ErrorInfo.MerrAsfActivationFail, FaceEngine.ActiveOnline(context, "app-id", "sdk-key"));
			Assert.Equal(ErrorInfo.MerrAsfActiveFileNoExist, FaceEngine.GetActiveFileInfo(context, new ActiveFileInfo()));

			var call = JniStandIn.CallsTo(Engine).Last(c => c.Name == "activeOnline");
			Assert.Equal("activeOnline.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", call.Member);
			Assert.Equal(new object[] { context, "app-id", "sdk-key" }, Enumerable.Range(0, 3).Select(call.Arg));
		}

		[Fact]
		public void InitIsRefusedBeforeActivation()
		{
			var engine = new FaceEngine();

			Assert.Equal(ErrorInfo.MerrAsfNotActivated, engine.Init(new AppContext(), DetectMode.AsfDetectModeVideo,
				DetectFaceOrientPriority.AsfOpAllOut, 16, 1, FaceEngine.AsfFaceDetect | FaceEngine.AsfLiveness));
		}

		[Fact]
		public void TransformImageSendsItsSignatureAndCopiesTheTargetBack()
		{
			JniStandIn.Play("com/alvolia/imageutil/AlvoLiaImageUtil", call =>
			{
				var origin = (byte[])call.Arg(0);
				var target = (byte[])call.Arg(1);
				for (int i = 0; i < origin.Length; i += 3)
				{
					target[i] = origin[i + 2];
					target[i + 1] = origin[i + 1];
					target[i + 2] = origin[i];
				}
				return AlvoLiaImageUtilError.CodeSuccess;
			});
			var target = new byte[6];

			Assert.Equal(AlvoLiaImageUtilError.CodeSuccess, AlvoLiaImageUtil.TransformImage(new byte[] { 1, 2, 3, 4, 5, 6 }, target, 2, 1, null, null));

			Assert.Equal(new byte[] { 3, 2, 1, 6, 5, 4 }, target);
			var sent = JniStandIn.CallsTo("com/alvolia/imageutil/AlvoLiaImageUtil").Last();
			Assert.Equal("transformImage.([B[BIILcom/alvolia/imageutil/AlvoLiaImageFormat;Lcom/alvolia/imageutil/AlvoLiaImageFormat;)I", sent.Member);
			Assert.Equal(new object[] { 2, 1 }, sent.Args.Skip(2).Take(2));
		}

		[Fact]
		public void CompareFaceFeaturePassesBothFeaturesAndReadsTheSimilarityBack()
		{
			var scores = new Dictionary<IntPtr, float>();
			JniStandIn.Play("com/alvolia/face/FaceSimilar", call => scores.TryGetValue(call.Self, out var score) ? score : null);
			JniStandIn.Play(Engine, call =>
			{
				if (call.Name != "compareFaceFeature")
					return Android.Players.FaceEngine.Answer(call);
				scores[(IntPtr)call.Args[2]] = 0.8f;
				return ErrorInfo.Mok;
			});
			try
			{
				var feature1 = new FaceFeature();
				var feature2 = new FaceFeature();
				var similar = new FaceSimilar();

				Assert.Equal(ErrorInfo.Mok, new FaceEngine().CompareFaceFeature(feature1, feature2, similar));

				var call = JniStandIn.CallsTo(Engine).Last(c => c.Name == "compareFaceFeature");
				Assert.Equal("compareFaceFeature.(Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceFeature;Lcom/alvolia/face/FaceSimilar;)I", call.Member);
				Assert.Same(feature1, call.Arg(0));
				Assert.Same(feature2, call.Arg(1));
				Assert.Equal(0.8f, similar.Score);
			}
			finally
			{
				Android.Players.FaceEngine.Register();
			}
		}
	}
}
