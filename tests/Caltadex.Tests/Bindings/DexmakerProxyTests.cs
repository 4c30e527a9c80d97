using System.Linq;
using Android.Runtime;
using Com.Google.Dexmaker;
using Com.Qualatia.Pelmetra.Alleria;
using Xunit;

namespace Caltadex.Tests.Bindings
{
	public class DexmakerProxyTests
	{
		class AppContext : Android.Content.Context { }

		[Fact]
		public void DexMakerDeclaresAClassAndGeneratesItsDex()
		{
			// Java hands out a new TypeId for each lookup, and the dex bytes it generates.
			JniStandIn.Play("com/google/dexmaker/TypeId", call => JniStandIn.NewHandle(new JNIEnv.JavaClass { Name = call.Class }));
			JniStandIn.Play("com/google/dexmaker/DexMaker", call => call.Name == "generate" ? new byte[] { 0x64, 0x65, 0x78, 0x0a } : null);
			var dexMaker = new DexMaker();
			var type = TypeId.Get("LGenerated;");
			var supertype = TypeId.Object;

			dexMaker.Declare(type, "Generated.generated", 1, supertype);
			var dex = dexMaker.Generate();

			var calls = JniStandIn.CallsTo("com/google/dexmaker/DexMaker").Where(c => c.Self == dexMaker.Handle).ToList();
			var declare = calls.Single(c => c.Name == "declare");
			Assert.Equal("(Lcom/google/dexmaker/TypeId;Ljava/lang/String;ILcom/google/dexmaker/TypeId;[Lcom/google/dexmaker/TypeId;)V", declare.Signature);
			Assert.Same(type, declare.Arg(0));
			Assert.Equal("Generated.generated", declare.Arg(1));
			Assert.Equal(1, declare.Args[2]);
			Assert.Same(supertype, declare.Arg(3));
			Assert.Empty((TypeId[])declare.Arg(4));
			Assert.Equal("generate.()[B", calls.Last().Member);
			Assert.Equal(new byte[] { 0x64, 0x65, 0x78, 0x0a }, dex);
		}

		[Fact]
		public void SortTypeValueOfLooksUpTheMethodThatReturnsTheEnum()
		{
			Com.Google.Dexmaker.DX.Dex.File.MixedItemSection.SortType.ValueOf("NONE");

			var call = JniStandIn.CallsTo("com/google/dexmaker/dx/dex/file/MixedItemSection$SortType").Last();
			Assert.Equal("valueOf.(Ljava/lang/String;)Lcom/google/dexmaker/dx/dex/file/MixedItemSection$SortType;", call.Member);
			Assert.Equal("NONE", call.Arg(0));
		}

		[Fact]
		public void ConnectAlleriaServerIsRefused()
		{
			var factory = new ProxySocketImplFactory();
			var context = new AppContext();

			int result = factory.ConnectAlleriaServer("127.0.0.1", 8001, context, "app-id");

			var call = JniStandIn.CallsTo("com/qualatia/pelmetra/alleria/ProxySocketImplFactory").Last(c => c.Self == factory.Handle);
			Assert.Equal("connectAlleriaServer.(Ljava/lang/String;ILandroid/content/Context;Ljava/lang/String;)I", call.Member);
			Assert.Equal("127.0.0.1", call.Arg(0));
			Assert.Equal(8001, call.Args[1]);
			Assert.Same(context, call.Arg(2));
			Assert.Equal("app-id", call.Arg(3));
			Assert.Equal(ProxySocketImplFactory.KNotConnected, result);
			Assert.NotEqual(ProxySocketImplFactory.KConnected, result);
			Assert.Equal(ProxySocketImplFactory.KNotConnected, factory.Status);
		}
	}
}
