package com.galsazo.one.reward.models;

import org.json.JSONException;
import org.json.JSONObject;

/** The answer of GET /totalrewards. */
public class TotalRewardsResponseModel extends BaseResponseModel {
    private final String userId;
    private final long rewardCredits;
    private final long statusPoints;

    public TotalRewardsResponseModel(JSONObject json) throws JSONException {
        userId = getMandatoryString(json, "userId");
        rewardCredits = json.optLong("rewardCredits");
        statusPoints = json.optLong("statusPoints");
    }

    public String getUserId() {
        return userId;
    }

    public long getRewardCredits() {
        return rewardCredits;
    }

    public long getStatusPoints() {
        return statusPoints;
    }
}
