package com.galsazo.one.reward.models;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** The answer of GET /onereward: config, exchange rate, app rewards, status, promotions and status boosts. */
public class OneRewardResponseModel extends BaseResponseModel implements IOneRewardResponseModel {
    private final IOneRewardConfigModel config;
    private final long serverClientTimeDiff;
    private final int statusId;
    private final IExchangeRateModel exchangeRate;
    private final IAppRewardsModel appRewards;
    private float rewardCreditsPromotionMultiplierSum;
    private float statusPointsPromotionMultiplierSum;
    private final int statusBoostCount;
    private int statusBoostFactorSum;

    /** deviceTime: the device's clock when the answer arrived, for the server-client time difference. */
    public OneRewardResponseModel(JSONObject json, long deviceTime) throws JSONException {
        config = new OneRewardConfigModel(json.getJSONObject("config"));
        serverClientTimeDiff = json.getLong("timestamp") - deviceTime;
        statusId = json.optInt("statusId");
        exchangeRate = new ExchangeRateModel(json.getJSONObject("exchangeRate"), config.getRewardCreditsCap(), serverClientTimeDiff);
        appRewards = new AppRewardsModel(json.getJSONObject("appRewards"));
        JSONArray promotions = json.optJSONArray("promotions");
        for (int i = 0; promotions != null && i < promotions.length(); i++) {
            rewardCreditsPromotionMultiplierSum += getFloatValue(promotions.getJSONObject(i), "rewardCreditsMultiplier");
            statusPointsPromotionMultiplierSum += getFloatValue(promotions.getJSONObject(i), "statusPointsMultiplier");
        }
        JSONArray boosts = json.optJSONArray("statusBoosts");
        statusBoostCount = boosts == null ? 0 : boosts.length();
        for (int i = 0; i < statusBoostCount; i++)
            statusBoostFactorSum += boosts.getJSONObject(i).optInt("factor");
    }

    public IOneRewardConfigModel getConfig() {
        return config;
    }

    /** The server's timestamp less the device's clock. */
    public long getServerClientTimeDiff() {
        return serverClientTimeDiff;
    }

    public int getStatusId() {
        return statusId;
    }

    public IExchangeRateModel getExchangeRate() {
        return exchangeRate;
    }

    public IAppRewardsModel getAppRewards() {
        return appRewards;
    }

    public float getRewardCreditsPromotionMultiplierSum() {
        return rewardCreditsPromotionMultiplierSum;
    }

    public float getStatusPointsPromotionMultiplierSum() {
        return statusPointsPromotionMultiplierSum;
    }

    public boolean getStatusBoostActive() {
        return statusBoostCount > 0;
    }

    public int getStatusBoostFactorSum() {
        return statusBoostFactorSum;
    }
}
