using Xunit;

namespace Caltadex.Tests.Construct
{
	/// <summary>A scheme saved on a materials page reaches the server, which gives it to the other devices of the city.</summary>
	public partial class MaterialPageTests
	{
		[Fact]
		public void ASchemeSavedOnATransformerIsOfferedOnASecondDevicesTransformer()
		{
			var transformer = OpenTransformer(OpenMap());
			Choose(transformer, "请选择", "典设", "柱上变压器台（200kVA）");
			SaveScheme(transformer, "台变上传方案");

			string first = App.StartTests.Device.Root;
			ServerPhotoTests.SecondDevice(device);
			try
			{
				Assert.Contains("台变上传方案", Offered(OpenTransformer(OpenMap())));
			}
			finally
			{
				App.StartTests.Device.Root = first;
			}
		}
	}
}
