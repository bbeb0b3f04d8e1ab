package com.galsazo.one.reward.popup;

import android.app.Activity;
import android.os.Bundle;
import android.webkit.WebView;

/** Shows the widget of the PopupConfig in its extras in a WebView. */
public class PopupActivity extends Activity {
    /** The popup shown last, for OneReward.closePopup. */
    static volatile PopupActivity current;

    @Override
    protected void onCreate(Bundle savedInstanceState) {
        super.onCreate(savedInstanceState);
        PopupConfig config = new PopupConfig(getIntent().getExtras());
        WebView webView = new WebView(this);
        setContentView(webView);
        webView.loadUrl(config.getWidgetUrl());
        current = this;
    }

    /** Finishes the popup shown last, if it is still open; true when it did. */
    public static boolean finishOpenPopup() {
        PopupActivity popup = current;
        if (popup == null || popup.isFinishing())
            return false;
        popup.finish();
        return true;
    }
}
