package com.galsazo.one.reward.models;

public interface IPricePointModel {
    float getPrice();
    float getRate();
}
