/*
 * Runs PMSWWWController.MakeApiCall against an HttpListener on a free loopback port. For HTTP and
 * CONNECT requests it checks the method, content type and body that reach the server, and that the
 * success callback gets the reply. For a 404, and for a port nobody listens on, it checks the
 * error text left in JsonResponse and that only the error callback runs, with the request's own
 * PMSError.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using ProductManagementSDK;
using ProductManagementSDK.Internal;
using Stubs;
using Xunit;

public class PMSWWWControllerTests
{
	static int FreePort()
	{
		// Port 0 lets the system choose a free port. The probe is stopped so that HttpListener can
		// take that port.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		return port;
	}

	/// <summary>Answers one request on 127.0.0.1 and hands back what arrived.</summary>
	static async Task<HttpListenerRequest> Serve(HttpListener listener, int status, string reply, List<string> bodies)
	{
		HttpListenerContext context = await listener.GetContextAsync();
		bodies.Add(new StreamReader(context.Request.InputStream).ReadToEnd());
		context.Response.StatusCode = status;
		byte[] bytes = Encoding.UTF8.GetBytes(reply);
		context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		context.Response.Close();
		return context.Request;
	}

	static PMSRequestData Call(PMSRequestType type, string url, string json, List<string> answers)
	{
		// Payload holds the UTF-8 bytes of the JSON. Error is a fresh PMSError, so the error
		// callback can tell by reference whether it was handed this one.
		PMSRequestData request = new PMSRequestData { type = type, FullUrl = url, JsonData = json, Payload = Encoding.UTF8.GetBytes(json), Error = new PMSError() };
		// The server later finds no X-Earlier header, so headers set here are not what the call
		// sends.
		request.RequestHeaders = new Dictionary<string, string> { { "X-Earlier", "1" } };
		request.InvokeSuccessCallback = (data, response) => answers.Add("success: " + response);
		request.ErrorCallback = (data, error) => answers.Add(error == request.Error ? "error" : "other error");
		new PMSWWWController().MakeApiCall(request);
		// The callbacks are only checked after Engine.RunUntilIdle has returned true.
		Assert.True(Engine.RunUntilIdle());
		return request;
	}

	[Theory]
	[InlineData(PMSRequestType.HTTP)]
	[InlineData(PMSRequestType.CONNECT)]
	public async Task ApiCallPostsToTheServerAndHandsOnItsResponse(PMSRequestType type)
	{
		TestScene.Build();
		string url = "http://127.0.0.1:" + FreePort() + "/";
		List<string> bodies = new List<string>(), answers = new List<string>();
		using (HttpListener listener = new HttpListener())
		{
			listener.Prefixes.Add(url);
			listener.Start();
			// Serve waits for the one request and finishes with what it received, so it is awaited
			// only after the call.
			Task<HttpListenerRequest> served = Serve(listener, 200, "{\"ok\":true}", bodies);

			Call(type, url, "{\"goal\":\"gold\"}", answers);

			HttpListenerRequest request = await served;
			Assert.Equal("POST", request.HttpMethod);
			Assert.Null(request.Headers["X-Earlier"]);
			// HTTP sends the JSON as it is. CONNECT wraps it in a URL-encoded form, which is
			// decoded here before the compare.
			if (type == PMSRequestType.HTTP)
			{
				Assert.Equal("application/json", request.ContentType);
				Assert.Equal("{\"goal\":\"gold\"}", bodies[0]);
			}
			else
			{
				Assert.Equal("application/x-www-form-urlencoded", request.ContentType);
				Assert.Equal("Action=SendMessage&MessageBody={\"goal\":\"gold\"}&Version=2012-11-05", HttpUtility.UrlDecode(bodies[0]));
			}
		}
		Assert.Equal(new[] { "success: {\"ok\":true}" }, answers);
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AFailedCallStoresTheErrorAndCallsTheErrorCallback(bool listening)
	{
		TestScene.Build();
		string url = "http://127.0.0.1:" + FreePort() + "/";
		List<string> bodies = new List<string>(), answers = new List<string>();
		using (HttpListener listener = new HttpListener())
		{
			listener.Prefixes.Add(url);
			if (listening)
			{
				listener.Start();
				// The task is dropped: only the 404 it sends matters here.
				_ = Serve(listener, 404, "", bodies);
			}

			PMSRequestData request = Call(PMSRequestType.HTTP, url, "{}", answers);

			// A 404 gives WWW's status-and-reason error text. With nothing listening the
			// connection fails, and the exception's message says it was refused.
			Assert.Contains(listening ? "404 Not Found" : "refused", request.JsonResponse);
		}
		// Either way, only the error callback runs, and it gets the request's own Error object.
		Assert.Equal(new[] { "error" }, answers);
	}
}
