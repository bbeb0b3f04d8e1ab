// The app's part: dotnet run --project example -- http://127.0.0.1:PORT
// (with the backend stand-in running: dotnet run --project stubs/OneRewardServer -- PORT)
using System;
using System.Linq;
using System.Threading;
using Android.App;
using Com.Galsazo.Events;
using Com.Galsazo.One.Reward;
using Com.Galsazo.One.Reward.Models;
using Com.Galsazo.One.Reward.Popup;
using Org.Json;

// Listens to all six event types. The listener is added before Init, so it is in place for the
// events that Init leads to.
var oneReward = new OneReward ();
var listener = new Listener (oneReward);
foreach (var type in new [] { "oneRewardDataRetrieved", "totalRewardsDataRetrieved", "statusChanged", "popupOpened", "popupClosed", "error" })
	oneReward.AddEventListener (type, listener);

oneReward.Init (args [0], "demo-app", "user-1", "session-1", "EUR", "android", "en");
// Waits at most five seconds for Pass to set TotalRewards on the totalRewardsDataRetrieved event;
// if it never comes, the program ends with exit code 1 and sends nothing more.
if (!listener.TotalRewards.Wait (TimeSpan.FromSeconds (5)))
	return 1;

oneReward.LogDW ("example_run", new JSONObject ("{\"step\":\"after init\"}"));
Console.WriteLine ("LogDW(\"example_run\") sent");
oneReward.OpenPopup (new Activity (), "shop/offer 1");
oneReward.ClosePopup ();
// lets the LogDW post, and any error it meets, go through before the program ends
Thread.Sleep (1000);
// Exit code 0 means total rewards arrived in time; the timeout above gives 1.
return 0;

/// <summary>
/// Derives from Java.Lang.Object so this C# class can implement the bound Java interface
/// IEventCallback. It keeps the OneReward instance so it can read its properties when events
/// arrive.
/// </summary>
class Listener : Java.Lang.Object, IEventCallback
{
	readonly OneReward oneReward;
	/// <summary>
	/// Shared with the top-level code, which waits on it, possibly from a different thread than the
	/// one that calls Pass.
	/// </summary>
	public readonly ManualResetEventSlim TotalRewards = new ManualResetEventSlim ();

	public Listener (OneReward oneReward) { this.oneReward = oneReward; }

	public void Pass (Event e)
	{
		switch (e.Type) {
		case "oneRewardDataRetrieved":
			Console.WriteLine ($"OneReward {oneReward.Version}: {oneReward.UserId} at {oneReward.OneRewardUrl}, app {oneReward.AppKey}, session {oneReward.SessionId}, {oneReward.Currency}, {oneReward.Platform}, {oneReward.Lang}");
			// OneRewardResponseData is read only in this case, after the event that reports it was
			// retrieved.
			var config = oneReward.OneRewardResponseData.Config;
			Console.WriteLine ($"config: widget {config.CdnWebsiteUrl}, events to {config.TrUrl} (version {config.TrVersion}), reward credits cap {config.RewardCreditsCap}, new users get {config.NewUserStatusPoints} status points");
			Console.WriteLine ("statuses: " + string.Join (", ", config.Statuses.Select (s => $"{s.StatusId} from {s.MinStatusPoints} points")));
			Console.WriteLine ($"status: {oneReward.StatusId}");
			foreach (float amount in new [] { 5f, 40f }) {
				// A new wrapper is used for each amount; GetRewardCreditsForAmount fills it in to
				// tell whether the credits were cut to the cap.
				var capped = new BoolWrapper ();
				int credits = oneReward.ExchangeRate.GetRewardCreditsForAmount (amount, capped);
				Console.WriteLine ($"{amount} {oneReward.Currency}: {credits} reward credits (cut to the cap: {capped.Value}), {oneReward.ExchangeRate.GetStatusPointsForAmount (amount)} status points");
			}
			break;
		case "totalRewardsDataRetrieved":
			var total = oneReward.TotalRewardsResponseData;
			Console.WriteLine ($"total rewards: {total.RewardCredits} reward credits, {total.StatusPoints} status points");
			TotalRewards.Set ();
			break;
		case "popupOpened":
			// This assumes a popupOpened event carries a PopupConfig; other data would make the
			// cast throw InvalidCastException.
			Console.WriteLine ("popup opened on " + ((PopupConfig) e.Data).WidgetUrl);
			break;
		case "error":
			Console.WriteLine ($"error {e.ErrorCode}: {e.ErrorDescription}");
			break;
		// Of the registered types, statusChanged and popupClosed end up here.
		default:
			Console.WriteLine (e.Type);
			break;
		}
	}
}
