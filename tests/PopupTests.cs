/*
 * Checks PopupConfig: its getters, the widget URL built from them, its round trip through a Bundle
 * and its parsing from JSON. Then checks opening and closing the popup through the client after
 * init. The widget URL must percent-encode each value, writing spaces as '+', and must leave out
 * the deeplink parameter when the deeplink is empty.
 */
using Android.App;
using Android.OS;
using Com.Galsazo.One.Reward.Popup;
using Org.Json;
using Xunit;

namespace OneReward.Tests
{
	public class PopupTests : BackendTest
	{
		/// <summary>
		/// Values hold '&amp;', '=', '/' and spaces so the URL test shows their encoding. After the
		/// deeplink the ints are sdkVersion 100, statusId 2 and sdkId 1, as AssertValues reads
		/// them.
		/// </summary>
		static PopupConfig Config (string deeplink = "shop/offer 1")
			=> new PopupConfig (8f, "https://widget.invalid/w", "http://127.0.0.1:1/api", "app&key", "user 1", "s=7", "EUR", "android", deeplink, 100, 2, 1, "en");

		static void AssertValues (PopupConfig c, string deeplink = "shop/offer 1")
		{
			Assert.Equal (8f, c.Margins);
			Assert.Equal (("https://widget.invalid/w", "http://127.0.0.1:1/api", "app&key", "user 1", "s=7"), (c.CdnUrl, c.ApiUrl, c.AppKey, c.UserId, c.SessionId));
			Assert.Equal (("EUR", "android", deeplink, "en"), (c.Currency, c.Platform, c.Deeplink, c.Lang));
			Assert.Equal ((100, 2, 1), (c.SdkVersion, c.StatusId, c.SdkId));
		}

		[Fact]
		public void AConfigGivesBackItsValuesAndTheWidgetUrl ()
		{
			AssertValues (Config ());
			// The whole string is compared, so both the parameter order and the encoding are fixed
			// by this assert.
			Assert.Equal ("https://widget.invalid/w?appKey=app%26key&userId=user+1&sessionId=s%3D7&currency=EUR&platform=android&lang=en"
				+ "&statusId=2&sdkVersion=100&sdkId=1&apiUrl=http%3A%2F%2F127.0.0.1%3A1%2Fapi&deeplink=shop%2Foffer+1", Config ().WidgetUrl);
			// With an empty deeplink the URL ends at apiUrl, with no empty deeplink parameter.
			Assert.EndsWith ("&apiUrl=http%3A%2F%2F127.0.0.1%3A1%2Fapi", Config ("").WidgetUrl);
		}

		[Fact]
		public void AConfigGoesThroughABundleAndComesFromJson ()
		{
			// A config rebuilt from its own Bundle must carry every value back.
			AssertValues (new PopupConfig (Config ().ToBundle ()));

			var bundle = new Bundle ();
			bundle.PutString ("other", "kept");
			// ToBundle with a bundle fills and returns that same bundle and keeps the keys it
			// already held.
			Assert.Same (bundle, Config ().ToBundle (bundle));
			Assert.Equal ("kept", bundle.GetString ("other"));
			Assert.Equal ("user 1", bundle.GetString ("userId"));

			// Margins arrives here as the JSON integer 8 and must still read back as 8f.
			AssertValues (new PopupConfig (new JSONObject ("{\"margins\":8,\"cdnUrl\":\"https://widget.invalid/w\",\"apiUrl\":\"http://127.0.0.1:1/api\","
				+ "\"appKey\":\"app&key\",\"userId\":\"user 1\",\"sessionId\":\"s=7\",\"currency\":\"EUR\",\"platform\":\"android\","
				+ "\"deeplink\":\"shop/offer 1\",\"sdkVersion\":100,\"statusId\":2,\"sdkId\":1,\"lang\":\"en\"}")));
		}

		[Fact]
		public void OpenPopupShowsTheSessionAndClosePopupClosesIt ()
		{
			InitAndWait ();
			// A margin set on the client after init must reach the popup's config, as the 12 below
			// shows.
			Client.Margins = 12;

			Client.OpenPopup (new Activity (), "shop/offer 1");

			var c = (PopupConfig) Listener.WaitFor ("popupOpened").Data;
			Assert.Equal (12f, c.Margins);
			// The popup's cdnUrl is the config's cdnWebsiteUrl, and its apiUrl is the server's
			// base URL, not the /dw address.
			Assert.Equal (("https://widget.invalid/onereward", Server.BaseUrl, "demo-app", "user-1", "session-7"), (c.CdnUrl, c.ApiUrl, c.AppKey, c.UserId, c.SessionId));
			Assert.Equal (("EUR", "android", "en", "shop/offer 1"), (c.Currency, c.Platform, c.Lang, c.Deeplink));
			Assert.Equal ((Client.StatusId, 100, 1), (c.StatusId, c.SdkVersion, c.SdkId));

			Client.ClosePopup ();
			Listener.WaitFor ("popupClosed");
			// A second close with no popup open must not send another popupClosed.
			Client.ClosePopup ();
			Assert.Single (Listener.Of ("popupClosed"));
		}

		[Fact]
		public void OpenPopupBeforeTheDataOrWithoutAnActivityIsRefused ()
		{
			// Before init there is no data, giving error 3. After init a null activity gives 4, so
			// the codes must come in that order.
			Client.OpenPopup (new Activity (), "x");
			InitAndWait ();
			Client.OpenPopup (null, "x");

			Assert.Equal (new [] { 3, 4 }, System.Linq.Enumerable.Select (Listener.Of ("error"), e => e.ErrorCode));
			Assert.Empty (Listener.Of ("popupOpened"));
		}
	}
}
