package com.galsazo.one.reward.models;

import org.json.JSONException;
import org.json.JSONObject;

/** The exchange rate of a currency: reward credits and status points for an amount, until it expires. */
public class ExchangeRateModel extends BaseResponseModel implements IExchangeRateModel {
    private final String currency;
    private final long expiration;
    private final IBonusMultiplierModel rewardCredits;
    private final IBonusMultiplierModel statusPoints;
    private final int rewardCreditsCap;
    private final long serverClientTimeDiff;

    public ExchangeRateModel(JSONObject json, int rewardCreditsCap, long serverClientTimeDiff) throws JSONException {
        currency = getMandatoryString(json, "currency");
        expiration = json.optLong("expiration");
        rewardCredits = new BonusMultiplierModel(json.getJSONObject("rewardCredits"));
        statusPoints = new BonusMultiplierModel(json.getJSONObject("statusPoints"));
        this.rewardCreditsCap = rewardCreditsCap;
        this.serverClientTimeDiff = serverClientTimeDiff;
    }

    public String getCurrency() {
        return currency;
    }

    public long getExpiration() {
        return expiration;
    }

    /** By the device's clock. */
    public boolean isExpired() {
        return System.currentTimeMillis() > expiration;
    }

    /** By the server's clock. */
    public boolean isExchangeRateExpired() {
        return System.currentTimeMillis() + serverClientTimeDiff > expiration;
    }

    public IBonusMultiplierModel getRewardCredits() {
        return rewardCredits;
    }

    public IBonusMultiplierModel getStatusPoints() {
        return statusPoints;
    }

    public int getRewardCreditsForAmount(float amount) {
        return getRewardCreditsForAmount(amount, new BoolWrapper());
    }

    /** Cut to the reward credits cap when the cap is above 0; capped.value tells whether it was cut. */
    public int getRewardCreditsForAmount(float amount, BoolWrapper capped) {
        int value = rewardCredits.getValueForPrice(amount);
        boolean cut = rewardCreditsCap > 0 && value > rewardCreditsCap;
        if (capped != null)
            capped.value = cut;
        return cut ? rewardCreditsCap : value;
    }

    public int getStatusPointsForAmount(float amount) {
        return statusPoints.getValueForPrice(amount);
    }
}
