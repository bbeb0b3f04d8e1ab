package com.galsazo.one.reward.models;

public interface IStatusBracketModel {
    int getStatusId();
    int getMinStatusPoints();
}
