using System;
using Android.Runtime;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IAppRewardsModel", "", "Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker")]
	public interface IAppRewardsModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']/method[@name='getLevelUpStatusPoints' and count(parameter)=0]"
		long LevelUpStatusPoints {
			// Java long maps to C# long, so the full 64-bit range comes through.
			[global::Android.Runtime.Register ("getLevelUpStatusPoints", "()J", "GetGetLevelUpStatusPointsHandler:Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']/method[@name='getStatusPointsPerLevelUp' and count(parameter)=0]"
		long StatusPointsPerLevelUp {
			[global::Android.Runtime.Register ("getStatusPointsPerLevelUp", "()J", "GetGetStatusPointsPerLevelUpHandler:Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IBonusMultiplierModel", "", "Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker")]
	public interface IBonusMultiplierModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getBaseRateForPrice' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getBaseRateForPrice", "(F)Ljava/lang/Float;", "GetGetBaseRateForPrice_FHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
		global::Java.Lang.Float GetBaseRateForPrice (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getValueForPrice' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getValueForPrice", "(F)I", "GetGetValueForPrice_FHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
		int GetValueForPrice (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getBonusMultiplier' and count(parameter)=0]"
		float BonusMultiplier {
			// Read through the IBonusMultiplierModelInvoker handlers named in these attributes
			// when the object is implemented in Java.
			[global::Android.Runtime.Register ("getBonusMultiplier", "()F", "GetGetBonusMultiplierHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getRates' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IPricePointModel> Rates {
			// Java declares an ArrayList here; it is exposed as IList of wrapped IPricePointModel
			// items.
			[global::Android.Runtime.Register ("getRates", "()Ljava/util/ArrayList;", "GetGetRatesHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IExchangeRateModel", "", "Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker")]
	public interface IExchangeRateModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCreditsForAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getRewardCreditsForAmount", "(F)I", "GetGetRewardCreditsForAmount_FHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetRewardCreditsForAmount (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCreditsForAmount' and count(parameter)=2 and parameter[1][@type='java.lang.Float'] and parameter[2][@type='com.galsazo.one.reward.models.BoolWrapper']]"
		[global::Android.Runtime.Register ("getRewardCreditsForAmount", "(FLcom/galsazo/one/reward/models/BoolWrapper;)I", "GetGetRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_Handler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetRewardCreditsForAmount (float p0, global::Com.Galsazo.One.Reward.Models.BoolWrapper p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getStatusPointsForAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getStatusPointsForAmount", "(F)I", "GetGetStatusPointsForAmount_FHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetStatusPointsForAmount (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getCurrency' and count(parameter)=0]"
		string Currency {
			// Strings from Java may be null; the binding does not replace null with a default.
			[global::Android.Runtime.Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getExpiration' and count(parameter)=0]"
		long Expiration {
			// Raw Java long; its unit and epoch are set by the Java side.
			[global::Android.Runtime.Register ("getExpiration", "()J", "GetGetExpirationHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='isExchangeRateExpired' and count(parameter)=0]"
		bool IsExchangeRateExpired {
			[global::Android.Runtime.Register ("isExchangeRateExpired", "()Z", "GetIsExchangeRateExpiredHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='isExpired' and count(parameter)=0]"
		bool IsExpired {
			[global::Android.Runtime.Register ("isExpired", "()Z", "GetIsExpiredHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCredits' and count(parameter)=0]"
		global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel RewardCredits {
			// Both RewardCredits and StatusPoints return the same IBonusMultiplierModel type, one
			// instance per kind of points.
			[global::Android.Runtime.Register ("getRewardCredits", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;", "GetGetRewardCreditsHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getStatusPoints' and count(parameter)=0]"
		global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel StatusPoints {
			[global::Android.Runtime.Register ("getStatusPoints", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;", "GetGetStatusPointsHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IOneRewardConfigModel", "", "Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker")]
	public interface IOneRewardConfigModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getCdnWebsiteUrl' and count(parameter)=0]"
		string CdnWebsiteUrl {
			[global::Android.Runtime.Register ("getCdnWebsiteUrl", "()Ljava/lang/String;", "GetGetCdnWebsiteUrlHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getNewUserStatusPoints' and count(parameter)=0]"
		int NewUserStatusPoints {
			[global::Android.Runtime.Register ("getNewUserStatusPoints", "()I", "GetGetNewUserStatusPointsHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getRetryBackoff' and count(parameter)=0]"
		int RetryBackoff {
			[global::Android.Runtime.Register ("getRetryBackoff", "()I", "GetGetRetryBackoffHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getRewardCreditsCap' and count(parameter)=0]"
		int RewardCreditsCap {
			[global::Android.Runtime.Register ("getRewardCreditsCap", "()I", "GetGetRewardCreditsCapHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getStatusChangeRetryCount' and count(parameter)=0]"
		int StatusChangeRetryCount {
			[global::Android.Runtime.Register ("getStatusChangeRetryCount", "()I", "GetGetStatusChangeRetryCountHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getStatuses' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IStatusBracketModel> Statuses {
			// Java declares List here, unlike the ArrayList of Rates; both arrive as IList.
			[global::Android.Runtime.Register ("getStatuses", "()Ljava/util/List;", "GetGetStatusesHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrApiKey' and count(parameter)=0]"
		string TrApiKey {
			// Holds configuration text supplied by the Java side; the binding only passes it
			// through.
			[global::Android.Runtime.Register ("getTrApiKey", "()Ljava/lang/String;", "GetGetTrApiKeyHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrUrl' and count(parameter)=0]"
		string TrUrl {
			[global::Android.Runtime.Register ("getTrUrl", "()Ljava/lang/String;", "GetGetTrUrlHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrVersion' and count(parameter)=0]"
		string TrVersion {
			[global::Android.Runtime.Register ("getTrVersion", "()Ljava/lang/String;", "GetGetTrVersionHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}
}
