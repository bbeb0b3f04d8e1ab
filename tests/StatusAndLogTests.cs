/*
 * Checks the client's status-change check and its LogDW event posting against the in-process
 * server. Tests change the server's data under its lock to force a status change or a refused API
 * key. They read what POST /dw recorded through Server.Records.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Org.Json;
using Xunit;

namespace OneReward.Tests
{
	public class StatusAndLogTests : BackendTest
	{
		/// <summary>
		/// Polls every 20 ms for up to ten seconds for the first record. It takes the Data lock
		/// because the server adds records while holding that lock.
		/// </summary>
		JsonObject WaitForRecord ()
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			while (DateTime.UtcNow < deadline) {
				lock (Server.Data)
					if (Server.Records.Count > 0)
						return Server.Records [0];
				Thread.Sleep (20);
			}
			throw new TimeoutException ("no event recorded");
		}

		[Fact]
		public void AStatusChangeOnTheServerIsFound ()
		{
			InitAndWait ();
			// 6000 points reaches status 3's minimum of 5000, so the check must find status 3,
			// while OriginalStatusId keeps the 2 from init.
			lock (Server.Data)
				Server.Data ["users"] ["user-1"] ["statusPoints"] = 6000L;

			Client.CheckForStatusChange ();

			Listener.WaitFor ("statusChanged");
			Assert.Equal ((3, 2), (Client.StatusId, Client.OriginalStatusId));
		}

		[Fact]
		public void WithoutAChangeTheDataIsRetrievedRetryCountTimesAndNoEventComes ()
		{
			InitAndWait ();

			Client.CheckForStatusChange ();
			// queued behind the check on the one worker thread
			Client.RetrieveOneRewardData ();

			// Init's retrieval, 3 retries (statusChangeRetryCount), then the one queued behind them
			Listener.WaitFor ("oneRewardDataRetrieved", 5);
			Assert.Empty (Listener.Of ("statusChanged"));
			// The status stays 2 because user-1's 1500 points were not changed.
			Assert.Equal (2, Client.StatusId);
		}

		[Fact]
		public void CheckingBeforeTheDataArrivedIsNotReady ()
		{
			Client.CheckForStatusChange ();

			Assert.Equal (3, Assert.Single (Listener.Of ("error")).ErrorCode);
		}

		[Fact]
		public void LogDWPostsTheEventWithTheSession ()
		{
			InitAndWait ();

			Client.LogDW ("purchase", new JSONObject ("{\"amount\":5}"));

			var record = WaitForRecord ();
			// The record's version is the config's trVersion "2", not the client's Version
			// "1.0.0".
			Assert.Equal (("purchase", "demo-app", "user-1", "session-7"), ((string) record ["name"], (string) record ["appKey"], (string) record ["userId"], (string) record ["sessionId"]));
			Assert.Equal (("android", "en", "2"), ((string) record ["platform"], (string) record ["lang"], (string) record ["version"]));
			Assert.Equal (5, (int) record ["params"] ["amount"]);
			// The timestamp comes from the client before posting. It may trail the test's clock by
			// up to five seconds but lead it by at most one.
			Assert.InRange ((long) record ["timestamp"] - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), -5000, 1000);
		}

		[Fact]
		public void LogDWWithAnEmptyNameOrBeforeReadyIsRefused ()
		{
			// Before init LogDW gives error 3, and after init an empty name gives 4. In neither
			// case may a record reach the server.
			Client.LogDW ("purchase", null);
			InitAndWait ();
			Client.LogDW ("", null);

			Assert.Equal (new [] { 3, 4 }, Listener.Of ("error").Select (e => e.ErrorCode));
			lock (Server.Data)
				Assert.Empty (Server.Records);
		}

		[Fact]
		public void LogDWRefusedByTheServerIsANetworkError ()
		{
			InitAndWait ();
			// Only the server's key changes, so the key the client got at init no longer matches,
			// and POST /dw answers 401.
			lock (Server.Data)
				Server.Data ["apps"] ["demo-app"] ["config"] ["trApiKey"] = "another-key";

			Client.LogDW ("purchase", null);

			Assert.Equal (1, Listener.WaitFor ("error").ErrorCode);
		}
	}
}
