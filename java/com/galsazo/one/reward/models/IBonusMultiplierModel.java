package com.galsazo.one.reward.models;

import java.util.ArrayList;

public interface IBonusMultiplierModel {
    float getBonusMultiplier();
    ArrayList<IPricePointModel> getRates();
    Float getBaseRateForPrice(float price);
    int getValueForPrice(float price);
}
