// Plain stand-in of the Android framework class, for running the library on a plain JVM.
package android.content;

import android.os.Bundle;

public class Intent {
    private final Class<?> component;
    private Bundle extras;

    public Intent(Context packageContext, Class<?> cls) {
        component = cls;
    }

    public Class<?> getComponentClass() {
        return component;
    }

    public Intent putExtras(Bundle extras) {
        this.extras = extras;
        return this;
    }

    public Bundle getExtras() {
        return extras;
    }
}
