// Stand-in part of the .NET for Android runtime: the Java side of a managed app class that implements bound
// interfaces. Calls on the proxy go to the managed object through a native method registered by JNIEnv.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ProxyHandler implements InvocationHandler {
    private final long peer;

    private ProxyHandler(long peer) {
        this.peer = peer;
    }

    public static Object create(long peer, String interfaceNames) throws ClassNotFoundException {
        String[] names = interfaceNames.split(",");
        Class<?>[] interfaces = new Class<?>[names.length];
        for (int i = 0; i < names.length; i++)
            interfaces[i] = Class.forName(names[i]);
        return Proxy.newProxyInstance(ProxyHandler.class.getClassLoader(), interfaces, new ProxyHandler(peer));
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals": return proxy == args[0];
                case "hashCode": return System.identityHashCode(proxy);
                default: return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        String signature = MethodType.methodType(method.getReturnType(), method.getParameterTypes()).toMethodDescriptorString();
        return n_invoke(peer, proxy, method.getName(), signature, args == null ? new Object[0] : args);
    }

    private static native Object n_invoke(long peer, Object proxy, String name, String signature, Object[] args);
}
