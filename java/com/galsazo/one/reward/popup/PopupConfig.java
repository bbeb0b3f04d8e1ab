package com.galsazo.one.reward.popup;

import android.os.Bundle;
import java.net.URLEncoder;
import java.nio.charset.StandardCharsets;
import org.json.JSONObject;

/** What the popup shows: its margins and the widget URL with the session's values. */
public class PopupConfig {
    private final float margins;
    private final String cdnUrl;
    private final String apiUrl;
    private final String appKey;
    private final String userId;
    private final String sessionId;
    private final String currency;
    private final String platform;
    private final String deeplink;
    private final int sdkVersion;
    private final int statusId;
    private final int sdkId;
    private final String lang;

    public PopupConfig(float margins, String cdnUrl, String apiUrl, String appKey, String userId, String sessionId,
            String currency, String platform, String deeplink, int sdkVersion, int statusId, int sdkId, String lang) {
        this.margins = margins;
        this.cdnUrl = cdnUrl;
        this.apiUrl = apiUrl;
        this.appKey = appKey;
        this.userId = userId;
        this.sessionId = sessionId;
        this.currency = currency;
        this.platform = platform;
        this.deeplink = deeplink;
        this.sdkVersion = sdkVersion;
        this.statusId = statusId;
        this.sdkId = sdkId;
        this.lang = lang;
    }

    /** From a Bundle whose keys are the field names. */
    public PopupConfig(Bundle bundle) {
        this(bundle.getFloat("margins"), bundle.getString("cdnUrl"), bundle.getString("apiUrl"), bundle.getString("appKey"),
                bundle.getString("userId"), bundle.getString("sessionId"), bundle.getString("currency"),
                bundle.getString("platform"), bundle.getString("deeplink"), bundle.getInt("sdkVersion"),
                bundle.getInt("statusId"), bundle.getInt("sdkId"), bundle.getString("lang"));
    }

    /** From a JSONObject whose keys are the field names. */
    public PopupConfig(JSONObject params) {
        this((float) params.optDouble("margins", 0), params.optString("cdnUrl", null), params.optString("apiUrl", null),
                params.optString("appKey", null), params.optString("userId", null), params.optString("sessionId", null),
                params.optString("currency", null), params.optString("platform", null), params.optString("deeplink", null),
                params.optInt("sdkVersion"), params.optInt("statusId"), params.optInt("sdkId"), params.optString("lang", null));
    }

    public float getMargins() {
        return margins;
    }

    public String getCdnUrl() {
        return cdnUrl;
    }

    public String getApiUrl() {
        return apiUrl;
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

    public String getDeeplink() {
        return deeplink;
    }

    public int getSdkVersion() {
        return sdkVersion;
    }

    public int getStatusId() {
        return statusId;
    }

    public int getSdkId() {
        return sdkId;
    }

    public String getLang() {
        return lang;
    }

    /** cdnUrl with the session's values as URL-encoded parameters; null or empty ones are left out. */
    public String getWidgetUrl() {
        String[] parameters = {
            "appKey", appKey, "userId", userId, "sessionId", sessionId, "currency", currency, "platform", platform,
            "lang", lang, "statusId", String.valueOf(statusId), "sdkVersion", String.valueOf(sdkVersion),
            "sdkId", String.valueOf(sdkId), "apiUrl", apiUrl, "deeplink", deeplink,
        };
        StringBuilder url = new StringBuilder(cdnUrl).append('?');
        for (int i = 0; i < parameters.length; i += 2) {
            if (parameters[i + 1] == null || parameters[i + 1].isEmpty())
                continue;
            if (url.charAt(url.length() - 1) != '?')
                url.append('&');
            url.append(parameters[i]).append('=').append(URLEncoder.encode(parameters[i + 1], StandardCharsets.UTF_8));
        }
        return url.toString();
    }

    public Bundle toBundle() {
        return toBundle(new Bundle());
    }

    /** Puts the values into the bundle and returns it. */
    public Bundle toBundle(Bundle bundle) {
        bundle.putFloat("margins", margins);
        bundle.putString("cdnUrl", cdnUrl);
        bundle.putString("apiUrl", apiUrl);
        bundle.putString("appKey", appKey);
        bundle.putString("userId", userId);
        bundle.putString("sessionId", sessionId);
        bundle.putString("currency", currency);
        bundle.putString("platform", platform);
        bundle.putString("deeplink", deeplink);
        bundle.putInt("sdkVersion", sdkVersion);
        bundle.putInt("statusId", statusId);
        bundle.putInt("sdkId", sdkId);
        bundle.putString("lang", lang);
        return bundle;
    }
}
