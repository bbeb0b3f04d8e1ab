// Plain stand-in of the Android framework class, for running the library on a plain JVM.
package android.content;

public class Context {
}
