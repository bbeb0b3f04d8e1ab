package com.galsazo.one.reward.models;

public interface IExchangeRateModel {
    String getCurrency();
    long getExpiration();
    boolean isExpired();
    boolean isExchangeRateExpired();
    IBonusMultiplierModel getRewardCredits();
    IBonusMultiplierModel getStatusPoints();
    int getRewardCreditsForAmount(float amount);
    int getRewardCreditsForAmount(float amount, BoolWrapper capped);
    int getStatusPointsForAmount(float amount);
}
