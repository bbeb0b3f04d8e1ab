package com.galsazo.one.reward.models;

import java.util.ArrayList;
import java.util.List;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public class OneRewardConfigModel extends BaseResponseModel implements IOneRewardConfigModel {
    private final String cdnWebsiteUrl;
    private final String trUrl;
    private final String trApiKey;
    private final String trVersion;
    private final int newUserStatusPoints;
    private final int retryBackoff;
    private final int rewardCreditsCap;
    private final int statusChangeRetryCount;
    private final List<IStatusBracketModel> statuses = new ArrayList<>();

    public OneRewardConfigModel(JSONObject json) throws JSONException {
        cdnWebsiteUrl = getMandatoryString(json, "cdnWebsiteUrl");
        trUrl = getMandatoryString(json, "trUrl");
        trApiKey = getMandatoryString(json, "trApiKey");
        trVersion = getMandatoryString(json, "trVersion");
        newUserStatusPoints = json.optInt("newUserStatusPoints");
        retryBackoff = json.optInt("retryBackoff");
        rewardCreditsCap = json.optInt("rewardCreditsCap");
        statusChangeRetryCount = json.optInt("statusChangeRetryCount");
        JSONArray brackets = json.optJSONArray("statuses");
        for (int i = 0; brackets != null && i < brackets.length(); i++)
            statuses.add(new StatusBracketModel(brackets.getJSONObject(i)));
    }

    public String getCdnWebsiteUrl() {
        return cdnWebsiteUrl;
    }

    public String getTrUrl() {
        return trUrl;
    }

    public String getTrApiKey() {
        return trApiKey;
    }

    public String getTrVersion() {
        return trVersion;
    }

    public int getNewUserStatusPoints() {
        return newUserStatusPoints;
    }

    public int getRetryBackoff() {
        return retryBackoff;
    }

    public int getRewardCreditsCap() {
        return rewardCreditsCap;
    }

    public int getStatusChangeRetryCount() {
        return statusChangeRetryCount;
    }

    public List<IStatusBracketModel> getStatuses() {
        return statuses;
    }
}
