package com.galsazo.one.reward.models;

public interface IOneRewardResponseModel {
    IOneRewardConfigModel getConfig();
}
