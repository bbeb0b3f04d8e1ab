// Stand-in of the OneReward backend: an HttpListener on 127.0.0.1 serving GET /onereward, GET /totalrewards and
// POST /dw from the data file beside it (apps by appKey, users by userId). Used standalone and in-process by tests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace OneRewardServer
{
	public sealed class Server : IDisposable
	{
		readonly HttpListener listener = new HttpListener ();

		public Server (int port)
		{
			Data = JsonNode.Parse (File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "data.json"))).AsObject ();
			BaseUrl = $"http://127.0.0.1:{port}";
			listener.Prefixes.Add (BaseUrl + "/");
			listener.Start ();
			Task.Run (Serve);
		}

		public string BaseUrl { get; }

		// The data file's content; lock it to change it while the server runs.
		public JsonObject Data { get; }

		// The events POST /dw accepted, in order.
		public List<JsonObject> Records { get; } = new List<JsonObject> ();

		async Task Serve ()
		{
			while (listener.IsListening) {
				HttpListenerContext context;
				try {
					context = await listener.GetContextAsync ();
				} catch (Exception) {
					return;
				}
				int status;
				JsonNode body;
				lock (Data)
					(status, body) = Answer (context.Request);
				var bytes = Encoding.UTF8.GetBytes (body?.ToJsonString () ?? "");
				context.Response.StatusCode = status;
				context.Response.ContentType = "application/json";
				context.Response.OutputStream.Write (bytes);
				context.Response.Close ();
			}
		}

		(int, JsonNode) Answer (HttpListenerRequest request)
		{
			var query = request.QueryString;
			switch (request.HttpMethod + " " + request.Url.AbsolutePath) {
			case "GET /onereward":
				return OneReward (query ["appKey"], query ["userId"], query ["currency"]);
			case "GET /totalrewards":
				if (Data ["apps"] [query ["appKey"] ?? ""] == null)
					return (401, null);
				if (Data ["users"] [query ["userId"] ?? ""] is not JsonObject user)
					return (404, null);
				return (200, new JsonObject { ["userId"] = query ["userId"], ["rewardCredits"] = user ["rewardCredits"]?.DeepClone (), ["statusPoints"] = user ["statusPoints"]?.DeepClone () });
			case "POST /dw":
				return Record (request);
			default:
				return (404, null);
			}
		}

		(int, JsonNode) OneReward (string appKey, string userId, string currency)
		{
			if (Data ["apps"] [appKey ?? ""] is not JsonObject app)
				return (401, null);
			if (app ["exchangeRates"] [currency ?? ""] is not JsonObject rate)
				return (404, null);
			var config = app ["config"].DeepClone ().AsObject ();
			if (Data ["users"] [userId ?? ""] is not JsonObject user) {
				user = new JsonObject { ["rewardCredits"] = 0, ["statusPoints"] = (long) config ["newUserStatusPoints"] };
				Data ["users"] [userId ?? ""] = user;
			}
			long points = (long) user ["statusPoints"];
			var status = config ["statuses"].AsArray ().Where (s => (long) s ["minStatusPoints"] <= points)
				.OrderBy (s => (long) s ["minStatusPoints"]).LastOrDefault ();
			config ["trUrl"] = BaseUrl + "/dw";
			long timestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			return (200, new JsonObject {
				["timestamp"] = timestamp,
				["statusId"] = status == null ? 0 : (int) status ["statusId"],
				["config"] = config,
				["exchangeRate"] = new JsonObject {
					["currency"] = currency,
					["expiration"] = timestamp + (long) rate ["ttl"],
					["rewardCredits"] = rate ["rewardCredits"].DeepClone (),
					["statusPoints"] = rate ["statusPoints"].DeepClone (),
				},
				["appRewards"] = app ["appRewards"].DeepClone (),
				["promotions"] = app ["promotions"].DeepClone (),
				["statusBoosts"] = app ["statusBoosts"].DeepClone (),
			});
		}

		(int, JsonNode) Record (HttpListenerRequest request)
		{
			var keys = Data ["apps"].AsObject ().Select (a => (string) a.Value ["config"] ["trApiKey"]);
			if (!keys.Contains (request.Headers ["X-Api-Key"]))
				return (401, null);
			using var reader = new StreamReader (request.InputStream, Encoding.UTF8);
			var record = JsonNode.Parse (reader.ReadToEnd ()).AsObject ();
			if (string.IsNullOrEmpty ((string) record ["name"]))
				return (400, null);
			Records.Add (record);
			return (200, new JsonObject ());
		}

		public void Dispose ()
		{
			listener.Stop ();
			listener.Close ();
		}
	}
}
