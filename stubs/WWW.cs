// Stand-in for the engine's web request (UnityEngine.WWW, WWWForm): real downloads and posts
// through HttpClient, and file:// URLs read from disk. As in the engine, a non-2xx status is an
// error, and the texture of data that is no image is an 8x8 placeholder, never null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient();

		readonly Task loading;
		byte[] data;
		string errorText;

		public WWW(string url)
		{
			loading = Load(url, null, null);
		}

		public WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			loading = Load(url, new ByteArrayContent(postData), headers);
		}

		public WWW(string url, WWWForm form)
		{
			loading = Load(url, new FormUrlEncodedContent(form.fields), null);
		}

		public bool isDone
		{
			get { return loading.IsCompleted; }
		}

		public string error
		{
			get { return errorText; }
		}

		public string text
		{
			get { return data == null ? "" : Encoding.UTF8.GetString(data); }
		}

		public Texture2D texture
		{
			get
			{
				// When the data is no image, this 8x8 texture keeps every pixel at zero, where
				// Unity's shows a question mark.
				Texture2D texture = new Texture2D(8, 8);
				if (data != null)
				{
					texture.LoadImage(data);
				}
				return texture;
			}
		}

		/// <summary>
		/// Only the data is dropped, and a download still under way goes on, unlike Unity, which
		/// aborts it.
		/// </summary>
		public void Dispose()
		{
			data = null;
		}

		async Task Load(string url, HttpContent content, Dictionary<string, string> headers)
		{
			try
			{
				Uri uri = new Uri(url);
				if (uri.IsFile)
				{
					data = await File.ReadAllBytesAsync(uri.LocalPath);
					return;
				}
				HttpRequestMessage request = new HttpRequestMessage(content == null ? HttpMethod.Get : HttpMethod.Post, uri) { Content = content };
				if (headers != null)
				{
					foreach (KeyValuePair<string, string> header in headers)
					{
						if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
						{
							content.Headers.TryAddWithoutValidation(header.Key, header.Value);
						}
					}
				}
				using (HttpResponseMessage response = await client.SendAsync(request))
				{
					data = await response.Content.ReadAsByteArrayAsync();
					if (!response.IsSuccessStatusCode)
					{
						errorText = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				errorText = e.Message;
			}
		}
	}

	public class WWWForm
	{
		internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}
	}
}
