package com.galsazo.one.reward.models;

import org.json.JSONObject;

public class AppRewardsModel extends BaseResponseModel implements IAppRewardsModel {
    private final long levelUpStatusPoints;
    private final long statusPointsPerLevelUp;

    public AppRewardsModel(JSONObject json) {
        levelUpStatusPoints = json.optLong("levelUpStatusPoints");
        statusPointsPerLevelUp = json.optLong("statusPointsPerLevelUp");
    }

    public long getLevelUpStatusPoints() {
        return levelUpStatusPoints;
    }

    public long getStatusPointsPerLevelUp() {
        return statusPointsPerLevelUp;
    }
}
