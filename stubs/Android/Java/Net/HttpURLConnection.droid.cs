// Stand-in for Android's runtime (stubs/Android, see the README): java.net.HttpURLConnection, fetched with .NET's HttpClient.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Runtime;

namespace Java.Net
{
	[Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public partial class HttpURLConnection : URLConnection
	{
		HttpClient client;
		HttpResponseMessage response;

		internal HttpURLConnection(Uri url) : base(url) { }

		public override System.IO.Stream InputStream
		{
			get
			{
				if (response == null)
				{
					client = new HttpClient { Timeout = ConnectTimeout > 0 ? TimeSpan.FromMilliseconds(ConnectTimeout) : System.Threading.Timeout.InfiniteTimeSpan };
					try { response = client.GetAsync(Url, HttpCompletionOption.ResponseHeadersRead).GetAwaiter().GetResult(); }
					catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException) { throw new Java.IO.IOException(e.Message); }
					if (!response.IsSuccessStatusCode)
						throw new Java.IO.FileNotFoundException(Url.ToString());
				}
				return response.Content.ReadAsStream();
			}
		}

		public void Disconnect()
		{
			response?.Dispose();
			client?.Dispose();
		}
	}
}
