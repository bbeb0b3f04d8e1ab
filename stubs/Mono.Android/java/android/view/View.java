// Plain stand-in of the Android framework class, for running the library on a plain JVM.
package android.view;

import android.content.Context;

public class View {
    public View(Context context) {
    }
}
