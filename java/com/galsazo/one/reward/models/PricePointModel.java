package com.galsazo.one.reward.models;

import org.json.JSONException;
import org.json.JSONObject;

public class PricePointModel extends BaseResponseModel implements IPricePointModel {
    private final float price;
    private final float rate;

    public PricePointModel(JSONObject json) throws JSONException {
        price = getFloatValue(json, "price");
        rate = getFloatValue(json, "rate");
    }

    public float getPrice() {
        return price;
    }

    public float getRate() {
        return rate;
    }
}
