package com.galsazo.one.reward.models;

import java.util.List;

public interface IOneRewardConfigModel {
    String getCdnWebsiteUrl();
    String getTrUrl();
    String getTrApiKey();
    String getTrVersion();
    int getNewUserStatusPoints();
    int getRetryBackoff();
    int getRewardCreditsCap();
    int getStatusChangeRetryCount();
    List<IStatusBracketModel> getStatuses();
}
