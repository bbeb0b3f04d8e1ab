package com.galsazo.one.reward.models;

public interface IAppRewardsModel {
    long getLevelUpStatusPoints();
    long getStatusPointsPerLevelUp();
}
