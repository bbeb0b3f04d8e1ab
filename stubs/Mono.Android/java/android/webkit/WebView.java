// Plain stand-in of the Android framework class, for running the library on a plain JVM.
// It renders nothing; it keeps the URL it was asked to load.
package android.webkit;

import android.content.Context;
import android.view.View;

public class WebView extends View {
    private String url;

    public WebView(Context context) {
        super(context);
    }

    public void loadUrl(String url) {
        this.url = url;
    }

    public String getUrl() {
        return url;
    }
}
