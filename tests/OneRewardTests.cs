/*
 * Runs the OneReward client against the in-process test server, using Init, InitAndWait, Client,
 * Listener and Server from BackendTest. Checks that init fills the getters from the server's data
 * file, that the exchange rate turns amounts into credits and points, and how total rewards, new
 * users and failures are reported. The error codes asserted are 1 for a network error, 2 for an
 * invalid response, 3 for not ready and 4 for invalid parameters.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using Com.Galsazo.One.Reward.Models;
using Xunit;

namespace OneReward.Tests
{
	public class OneRewardTests : BackendTest
	{
		[Fact]
		public void InitRetrievesTheDataAndTheGettersGiveItBack ()
		{
			var e = InitAndWait ();

			Assert.Equal (0, e.ErrorCode);
			Assert.NotNull (e.Data);
			Assert.Equal (Server.BaseUrl, Client.OneRewardUrl);
			Assert.Equal (("demo-app", "user-1", "session-7", "EUR", "android", "en"),
				(Client.AppKey, Client.UserId, Client.SessionId, Client.Currency, Client.Platform, Client.Lang));
			Assert.True (Client.IsReady);
			Assert.Equal ("1.0.0", Client.Version);

			var config = Client.OneRewardResponseData.Config;
			Assert.Equal ("https://widget.invalid/onereward", config.CdnWebsiteUrl);
			// TrUrl is not in the data file: the server sets it to its own BaseUrl plus /dw, which
			// is where LogDW posts.
			Assert.Equal (Server.BaseUrl + "/dw", config.TrUrl);
			Assert.Equal (("demo-tr-key", "2"), (config.TrApiKey, config.TrVersion));
			Assert.Equal ((100, 50, 500, 3), (config.NewUserStatusPoints, config.RetryBackoff, config.RewardCreditsCap, config.StatusChangeRetryCount));
			// The server picks the status with the highest minimum not above the user's points, so
			// these thresholds decide the StatusId asserted below.
			Assert.Equal (new [] { (1, 0), (2, 1000), (3, 5000) }, config.Statuses.Select (s => (s.StatusId, s.MinStatusPoints)));
			Assert.Equal ((250L, 100L), (Client.AppRewards.LevelUpStatusPoints, Client.AppRewards.StatusPointsPerLevelUp));

			// user-1 has 1500 status points: status 2
			Assert.Equal ((2, 2), (Client.StatusId, Client.OriginalStatusId));
			Assert.Equal (1.5f, Client.RewardCreditsPromotionMultiplierSum);
			Assert.Equal (0.25f, Client.StatusPointsPromotionMultiplierSum);
			Assert.True (Client.StatusBoostActive);
			Assert.Equal (5, Client.StatusBoostFactorSum);
			// The server stamps its response when it answers, so its timestamp must lie within two
			// seconds of the test's clock.
			Assert.InRange (Client.CurrentTimestampOnServer - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), -2000, 2000);
			// The server gives Expiration as its timestamp plus the rate's ttl. The client's own
			// Expiration must equal the exchange rate's.
			Assert.Equal (Client.ExchangeRate.Expiration, Client.Expiration);
		}

		[Fact]
		public void TheExchangeRateGivesCreditsAndPointsForAnAmountCutToTheCap ()
		{
			InitAndWait ();
			var rate = Client.ExchangeRate;

			Assert.Equal ("EUR", rate.Currency);
			Assert.False (rate.IsExpired);
			Assert.False (rate.IsExchangeRateExpired);
			// Price tiers give these rates: 0.99 gives 10, 10 gives 12 and 50 gives 15. A price
			// takes the rate of the highest tier not above it, as 5, 40 and 65.2 show below.
			Assert.Equal (new [] { 0.99f, 10f, 50f }, rate.RewardCredits.Rates.Select (p => p.Price));
			// 0.5 is below the lowest tier of 0.99, so no base rate applies and the value is 0.
			Assert.Null (rate.RewardCredits.GetBaseRateForPrice (0.5f));
			Assert.Equal (12f, rate.RewardCredits.GetBaseRateForPrice (10f).FloatValue ());
			Assert.Equal (0, rate.RewardCredits.GetValueForPrice (0.5f));
			// 65.2 x rate 15 x bonus 1.5 = 1467 exactly, though the floats multiplied give 1466.99...
			Assert.Equal (1467, rate.RewardCredits.GetValueForPrice (65.2f));

			// 5 x rate 10 x bonus 1.5 = 75, under the cap of 500
			var capped = new BoolWrapper ();
			Assert.Equal (75, rate.GetRewardCreditsForAmount (5f, capped));
			Assert.False (capped.Value);
			// 40 x rate 12 x 1.5 = 720, cut to 500
			Assert.Equal (500, rate.GetRewardCreditsForAmount (40f, capped));
			Assert.True (capped.Value);
			// The overload without a BoolWrapper gives the same capped value.
			Assert.Equal (500, rate.GetRewardCreditsForAmount (40f));
			Assert.Equal (200, rate.GetStatusPointsForAmount (40f));
		}

		[Fact]
		public void TotalRewardsArriveAfterInit ()
		{
			Init ();

			var e = Listener.WaitFor ("totalRewardsDataRetrieved");
			// The event carries the very object the client keeps, not a copy.
			Assert.Same (Client.TotalRewardsResponseData, e.Data);
			// 1200 and 1500 are user-1's values in the data file, sent back by GET /totalrewards.
			Assert.Equal ((1200L, 1500L), (Client.TotalRewardsResponseData.RewardCredits, Client.TotalRewardsResponseData.StatusPoints));
		}

		[Fact]
		public void WithoutAutoRetrieveTotalRewardsComeOnlyWhenAskedFor ()
		{
			Client.AutoRetrieveTotalRewardsOnInit = false;
			InitAndWait ();
			// the one worker thread has done everything Init queued once this second retrieval is in
			Client.RetrieveOneRewardData ();
			Listener.WaitFor ("oneRewardDataRetrieved", 2);
			Assert.Empty (Listener.Of ("totalRewardsDataRetrieved"));
			Assert.Null (Client.TotalRewardsResponseData);

			Client.RetrieveTotalRewardsData ();
			Listener.WaitFor ("totalRewardsDataRetrieved");
			Assert.Equal (1200L, Client.TotalRewardsResponseData.RewardCredits);
		}

		[Fact]
		public void ANewUserGetsTheNewUserStatusPoints ()
		{
			Init (userId: "new-user");
			// The one-reward retrieval is what creates an unknown user on the server, with
			// newUserStatusPoints (100). GET /totalrewards answers 404 for a user it lacks, so
			// that retrieval has to come first.
			Listener.WaitFor ("oneRewardDataRetrieved");

			var total = (TotalRewardsResponseModel) Listener.WaitFor ("totalRewardsDataRetrieved").Data;
			Assert.Equal ((0L, 100L), (total.RewardCredits, total.StatusPoints));
			// 100 points reaches status 1's minimum of 0 but not status 2's 1000.
			Assert.Equal (1, Client.StatusId);
		}

		[Fact]
		public void RetrievingBeforeInitIsNotReady ()
		{
			// Neither call has init data yet. Each must report error 3 synchronously, because the
			// asserts follow without waiting.
			Client.RetrieveOneRewardData ();
			Client.RetrieveTotalRewardsData ();

			Assert.Equal (new [] { 3, 3 }, Listener.Of ("error").Select (e => e.ErrorCode));
			Assert.Empty (Listener.Of ("oneRewardDataRetrieved"));
		}

		[Fact]
		public void InitWithAnEmptyAppKeyIsInvalidParameters ()
		{
			// The empty key is refused at once: the error is read without waiting, and the key is
			// not kept.
			Init (appKey: "");

			Assert.Equal (4, Assert.Single (Listener.Of ("error")).ErrorCode);
			Assert.False (Client.IsReady);
			Assert.Null (Client.AppKey);
		}

		[Fact]
		public void AnUnknownAppKeyIsANetworkError ()
		{
			// The server answers 401 for an app key missing from its data, and the client must
			// report that as error 1.
			Init (appKey: "no-such-app");

			Assert.Equal (1, Listener.WaitFor ("error").ErrorCode);
			Assert.False (Client.IsReady);
		}

		[Fact]
		public void AResponseLackingAMandatoryStringIsAnInvalidResponse ()
		{
			// Locked because the server thread reads Data while answering. Removing trApiKey
			// leaves a config without a string the client requires.
			lock (Server.Data)
				Server.Data ["apps"] ["demo-app"] ["config"].AsObject ().Remove ("trApiKey");

			Init ();

			var e = Listener.WaitFor ("error");
			Assert.Equal (2, e.ErrorCode);
			Assert.StartsWith ("Invalid response", e.ErrorDescription);
			Assert.False (Client.IsReady);
		}
	}
}
