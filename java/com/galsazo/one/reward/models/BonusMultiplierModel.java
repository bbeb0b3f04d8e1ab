package com.galsazo.one.reward.models;

import java.math.BigDecimal;
import java.math.RoundingMode;
import java.util.ArrayList;
import java.util.Comparator;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

/** A bonus multiplier and the base rates of its price points, by ascending price. */
public class BonusMultiplierModel extends BaseResponseModel implements IBonusMultiplierModel {
    private final float bonusMultiplier;
    private final ArrayList<IPricePointModel> rates = new ArrayList<>();

    public BonusMultiplierModel(JSONObject json) throws JSONException {
        bonusMultiplier = getFloatValue(json, "bonusMultiplier");
        JSONArray points = json.optJSONArray("rates");
        for (int i = 0; points != null && i < points.length(); i++)
            rates.add(new PricePointModel(points.getJSONObject(i)));
        rates.sort(Comparator.comparingDouble(IPricePointModel::getPrice));
    }

    public float getBonusMultiplier() {
        return bonusMultiplier;
    }

    public ArrayList<IPricePointModel> getRates() {
        return rates;
    }

    /** The rate of the last price point whose price is at most the given price; null below the first. */
    public Float getBaseRateForPrice(float price) {
        Float rate = null;
        for (IPricePointModel point : rates)
            if (point.getPrice() <= price)
                rate = point.getRate();
        return rate;
    }

    /** floor(price x base rate x bonus multiplier), multiplied as the decimals they stand for, not as floats. */
    public int getValueForPrice(float price) {
        Float rate = getBaseRateForPrice(price);
        return rate == null ? 0 : (int) new BigDecimal(Float.toString(price)).multiply(new BigDecimal(rate.toString()))
                .multiply(new BigDecimal(Float.toString(bonusMultiplier))).setScale(0, RoundingMode.FLOOR).doubleValue();
    }
}
