package com.galsazo.one.reward.models;

import org.json.JSONException;
import org.json.JSONObject;

/** Base of the models that parse a JSON object of a server response in their constructor. */
public class BaseResponseModel {
    /** The number as a float; 0 when the field is absent. */
    protected float getFloatValue(JSONObject response, String fieldName) throws JSONException {
        return response.has(fieldName) ? (float) response.getDouble(fieldName) : 0f;
    }

    /** The string; a JSONException when the field is absent or empty. */
    protected String getMandatoryString(JSONObject response, String fieldName) throws JSONException {
        String value = response.isNull(fieldName) ? "" : response.getString(fieldName);
        if (value.isEmpty())
            throw new JSONException("Mandatory field missing: " + fieldName);
        return value;
    }
}
