package com.galsazo.one.reward;

import android.app.Activity;
import android.content.Intent;
import com.galsazo.events.Event;
import com.galsazo.events.EventDispatcher;
import com.galsazo.one.reward.models.IAppRewardsModel;
import com.galsazo.one.reward.models.IExchangeRateModel;
import com.galsazo.one.reward.models.IOneRewardConfigModel;
import com.galsazo.one.reward.models.IOneRewardResponseModel;
import com.galsazo.one.reward.models.OneRewardResponseModel;
import com.galsazo.one.reward.models.TotalRewardsResponseModel;
import com.galsazo.one.reward.popup.PopupActivity;
import com.galsazo.one.reward.popup.PopupConfig;
import java.io.ByteArrayOutputStream;
import java.io.IOException;
import java.io.InputStream;
import java.io.OutputStream;
import java.net.HttpURLConnection;
import java.net.URL;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import java.util.concurrent.ExecutorService;
import java.util.concurrent.Executors;
import org.json.JSONException;
import org.json.JSONObject;

/**
 * The client of the OneReward backend. Network work runs on a background thread; results and errors arrive as
 * events on this dispatcher.
 */
public class OneReward extends EventDispatcher {
    public static final String VERSION = "1.0.0";
    /** VERSION as a number, for the popup. */
    public static final int SDK_VERSION = 100;
    /** This client's id, for the popup. */
    public static final int SDK_ID = 1;

    public static final String ONE_REWARD_DATA_RETRIEVED = "oneRewardDataRetrieved";
    public static final String TOTAL_REWARDS_DATA_RETRIEVED = "totalRewardsDataRetrieved";
    public static final String STATUS_CHANGED = "statusChanged";
    public static final String POPUP_OPENED = "popupOpened";
    public static final String POPUP_CLOSED = "popupClosed";
    public static final String ERROR = "error";

    public boolean autoRetrieveTotalRewardsOnInit = true;
    public float margins = 0;

    private final ExecutorService worker = Executors.newSingleThreadExecutor(r -> {
        Thread thread = new Thread(r, "OneReward");
        thread.setDaemon(true);
        return thread;
    });

    private volatile String oneRewardUrl;
    private volatile String appKey;
    private volatile String userId;
    private volatile String sessionId;
    private volatile String currency;
    private volatile String platform;
    private volatile String lang;
    private volatile boolean isReady;
    private volatile int statusId;
    private volatile int originalStatusId;
    private volatile long serverClientTimeDiff;
    private volatile OneRewardResponseModel oneRewardResponseData;
    private volatile TotalRewardsResponseModel totalRewardsResponseData;

    public void init(String oneRewardUrl, String appKey, String userId, String sessionId, String currency, String platform, String lang) {
        if (isEmpty(oneRewardUrl) || isEmpty(appKey) || isEmpty(userId)) {
            dispatchError(Event.ERROR_INVALID_PARAMETERS);
            return;
        }
        this.oneRewardUrl = oneRewardUrl;
        this.appKey = appKey;
        this.userId = userId;
        this.sessionId = sessionId;
        this.currency = currency;
        this.platform = platform;
        this.lang = lang;
        retrieveOneRewardData();
    }

    public void retrieveOneRewardData() {
        if (oneRewardUrl == null) {
            dispatchError(Event.ERROR_NOT_READY);
            return;
        }
        worker.execute(this::loadOneRewardData);
    }

    public void retrieveTotalRewardsData() {
        if (oneRewardUrl == null) {
            dispatchError(Event.ERROR_NOT_READY);
            return;
        }
        worker.execute(this::loadTotalRewardsData);
    }

    /**
     * Re-retrieves the data up to config.statusChangeRetryCount times, config.retryBackoff ms apart, until the
     * status differs from the one before the call.
     */
    public void checkForStatusChange() {
        if (!isReady) {
            dispatchError(Event.ERROR_NOT_READY);
            return;
        }
        int before = statusId;
        IOneRewardConfigModel config = oneRewardResponseData.getConfig();
        worker.execute(() -> {
            for (int i = 0; i < config.getStatusChangeRetryCount(); i++) {
                if (i > 0 && !sleep(config.getRetryBackoff()))
                    return;
                if (!loadOneRewardData())
                    return;
                if (statusId != before) {
                    dispatchEvent(new Event(STATUS_CHANGED, null));
                    return;
                }
            }
        });
    }

    /** Posts an event to config.trUrl. */
    public void logDW(String name, JSONObject extraParams) {
        if (!isReady) {
            dispatchError(Event.ERROR_NOT_READY);
            return;
        }
        if (isEmpty(name)) {
            dispatchError(Event.ERROR_INVALID_PARAMETERS);
            return;
        }
        IOneRewardConfigModel config = oneRewardResponseData.getConfig();
        worker.execute(() -> {
            try {
                JSONObject body = new JSONObject()
                        .put("name", name).put("appKey", appKey).put("userId", userId).put("sessionId", sessionId)
                        .put("platform", platform).put("lang", lang).put("version", config.getTrVersion())
                        .put("timestamp", getCurrentTimestampOnServer()).put("params", extraParams);
                HttpURLConnection connection = (HttpURLConnection) new URL(config.getTrUrl()).openConnection();
                try {
                    connection.setRequestMethod("POST");
                    connection.setDoOutput(true);
                    connection.setRequestProperty("Content-Type", "application/json");
                    connection.setRequestProperty("X-Api-Key", config.getTrApiKey());
                    try (OutputStream out = connection.getOutputStream()) {
                        out.write(body.toString().getBytes(StandardCharsets.UTF_8));
                    }
                    readBody(connection);
                } finally {
                    connection.disconnect();
                }
            } catch (IOException | JSONException e) {
                dispatchError(Event.ERROR_NETWORK);
            }
        });
    }

    /** Starts the popup on the session's widget from the parent activity. */
    public void openPopup(Activity parentActivity, String deeplink) {
        if (!isReady) {
            dispatchError(Event.ERROR_NOT_READY);
            return;
        }
        if (parentActivity == null) {
            dispatchError(Event.ERROR_INVALID_PARAMETERS);
            return;
        }
        PopupConfig config = new PopupConfig(margins, oneRewardResponseData.getConfig().getCdnWebsiteUrl(), oneRewardUrl, appKey,
                userId, sessionId, currency, platform, deeplink, SDK_VERSION, statusId, SDK_ID, lang);
        Intent intent = new Intent(parentActivity, PopupActivity.class);
        intent.putExtras(config.toBundle());
        parentActivity.startActivity(intent);
        dispatchEvent(new Event(POPUP_OPENED, config));
    }

    public void closePopup() {
        if (PopupActivity.finishOpenPopup())
            dispatchEvent(new Event(POPUP_CLOSED, null));
    }

    private static boolean sleep(int millis) {
        try {
            Thread.sleep(millis);
            return true;
        } catch (InterruptedException e) {
            Thread.currentThread().interrupt();
            return false;
        }
    }

    /** On the worker thread; false after an error event. */
    private boolean loadOneRewardData() {
        try {
            JSONObject json = new JSONObject(get("/onereward?" + query("appKey", appKey, "userId", userId, "sessionId", sessionId,
                    "currency", currency, "platform", platform, "lang", lang)));
            OneRewardResponseModel model = new OneRewardResponseModel(json, System.currentTimeMillis());
            oneRewardResponseData = model;
            statusId = model.getStatusId();
            serverClientTimeDiff = model.getServerClientTimeDiff();
            boolean first = !isReady;
            if (first) {
                originalStatusId = statusId;
                isReady = true;
            }
            dispatchEvent(new Event(ONE_REWARD_DATA_RETRIEVED, model));
            if (first && autoRetrieveTotalRewardsOnInit)
                loadTotalRewardsData();
            return true;
        } catch (IOException e) {
            dispatchError(Event.ERROR_NETWORK);
        } catch (JSONException e) {
            dispatchError(Event.ERROR_INVALID_RESPONSE);
        }
        return false;
    }

    private void loadTotalRewardsData() {
        try {
            JSONObject json = new JSONObject(get("/totalrewards?" + query("appKey", appKey, "userId", userId)));
            totalRewardsResponseData = new TotalRewardsResponseModel(json);
            dispatchEvent(new Event(TOTAL_REWARDS_DATA_RETRIEVED, totalRewardsResponseData));
        } catch (IOException e) {
            dispatchError(Event.ERROR_NETWORK);
        } catch (JSONException e) {
            dispatchError(Event.ERROR_INVALID_RESPONSE);
        }
    }

    private String get(String pathAndQuery) throws IOException {
        HttpURLConnection connection = (HttpURLConnection) new URL(oneRewardUrl + pathAndQuery).openConnection();
        try {
            return readBody(connection);
        } finally {
            connection.disconnect();
        }
    }

    /** The body of a 2xx answer; an IOException for any other. */
    static String readBody(HttpURLConnection connection) throws IOException {
        int code = connection.getResponseCode();
        if (code < 200 || code > 299)
            throw new IOException("HTTP " + code);
        try (InputStream in = connection.getInputStream()) {
            ByteArrayOutputStream out = new ByteArrayOutputStream();
            in.transferTo(out);
            return out.toString(StandardCharsets.UTF_8);
        }
    }

    private static String query(String... namesAndValues) {
        StringBuilder query = new StringBuilder();
        for (int i = 0; i < namesAndValues.length; i += 2) {
            if (i > 0)
                query.append('&');
            String value = namesAndValues[i + 1] == null ? "" : namesAndValues[i + 1];
            query.append(namesAndValues[i]).append('=').append(URLEncoder.encode(value, StandardCharsets.UTF_8));
        }
        return query.toString();
    }

    private static boolean isEmpty(String s) {
        return s == null || s.isEmpty();
    }

    private void dispatchError(int errorCode) {
        dispatchEvent(new Event(ERROR, null).addError(errorCode));
    }

    public String getOneRewardUrl() {
        return oneRewardUrl;
    }

    public String getAppKey() {
        return appKey;
    }

    public String getUserId() {
        return userId;
    }

    public String getSessionId() {
        return sessionId;
    }

    public String getCurrency() {
        return currency;
    }

    public String getPlatform() {
        return platform;
    }

    public String getLang() {
        return lang;
    }

    public boolean getIsReady() {
        return isReady;
    }

    public String getVersion() {
        return VERSION;
    }

    public int getStatusId() {
        return statusId;
    }

    public int getOriginalStatusId() {
        return originalStatusId;
    }

    public long getServerClientTimeDiff() {
        return serverClientTimeDiff;
    }

    public long getCurrentTimestampOnServer() {
        return System.currentTimeMillis() + serverClientTimeDiff;
    }

    public IOneRewardResponseModel getOneRewardResponseData() {
        return oneRewardResponseData;
    }

    public TotalRewardsResponseModel getTotalRewardsResponseData() {
        return totalRewardsResponseData;
    }

    public IExchangeRateModel getExchangeRate() {
        return oneRewardResponseData == null ? null : oneRewardResponseData.getExchangeRate();
    }

    public IAppRewardsModel getAppRewards() {
        return oneRewardResponseData == null ? null : oneRewardResponseData.getAppRewards();
    }

    public long getExpiration() {
        return oneRewardResponseData == null ? 0 : oneRewardResponseData.getExchangeRate().getExpiration();
    }

    public float getRewardCreditsPromotionMultiplierSum() {
        return oneRewardResponseData == null ? 0 : oneRewardResponseData.getRewardCreditsPromotionMultiplierSum();
    }

    public float getStatusPointsPromotionMultiplierSum() {
        return oneRewardResponseData == null ? 0 : oneRewardResponseData.getStatusPointsPromotionMultiplierSum();
    }

    public boolean getStatusBoostActive() {
        return oneRewardResponseData != null && oneRewardResponseData.getStatusBoostActive();
    }

    public int getStatusBoostFactorSum() {
        return oneRewardResponseData == null ? 0 : oneRewardResponseData.getStatusBoostFactorSum();
    }
}
