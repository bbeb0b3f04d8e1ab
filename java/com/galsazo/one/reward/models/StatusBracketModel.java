package com.galsazo.one.reward.models;

import org.json.JSONException;
import org.json.JSONObject;

public class StatusBracketModel extends BaseResponseModel implements IStatusBracketModel {
    private final int statusId;
    private final int minStatusPoints;

    public StatusBracketModel(JSONObject json) throws JSONException {
        statusId = json.getInt("statusId");
        minStatusPoints = json.optInt("minStatusPoints");
    }

    public int getStatusId() {
        return statusId;
    }

    public int getMinStatusPoints() {
        return minStatusPoints;
    }
}
