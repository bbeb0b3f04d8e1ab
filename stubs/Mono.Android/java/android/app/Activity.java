// Plain stand-in of the Android framework class, for running the library on a plain JVM.
// startActivity creates the activity in place and calls its onCreate.
package android.app;

import android.content.Context;
import android.content.Intent;
import android.os.Bundle;
import android.view.View;

public class Activity extends Context {
    private Intent intent;
    private boolean finishing;

    public Activity() {
    }

    public Intent getIntent() {
        return intent;
    }

    public void startActivity(Intent intent) {
        try {
            Activity activity = (Activity) intent.getComponentClass().getDeclaredConstructor().newInstance();
            activity.intent = intent;
            activity.onCreate(null);
        } catch (ReflectiveOperationException e) {
            throw new RuntimeException(e);
        }
    }

    protected void onCreate(Bundle savedInstanceState) {
    }

    public void setContentView(View view) {
    }

    public void finish() {
        finishing = true;
    }

    public boolean isFinishing() {
        return finishing;
    }
}
