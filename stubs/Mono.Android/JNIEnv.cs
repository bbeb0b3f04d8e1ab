// Stand-in for the .NET for Android runtime (Mono.Android): Android.Runtime over a real JVM. The JVM of the
// installed JDK is created once, lazily, in this process; each thread gets its JNIEnv through GetEnv.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Has only IntPtr, int, float and long constructors, unlike Mono.Android's JValue, which also
	/// takes bool, double and other types.
	/// </summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] IntPtr l;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] long j;
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (long value) : this () { j = value; }
	}

	public static class JNINativeWrapper
	{
		// Exceptions are caught where Java enters managed code (the proxy's native method), so no wrapping here.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static unsafe class JavaList<T> where T : class, IJavaObject
	{
		// A java.util.List read into a list of peers.
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				IntPtr list = JNIEnv.FindClass ("java/util/List");
				int size = JNIEnv.CallIntMethod (handle, JNIEnv.GetMethodID (list, "size", "()I"));
				IntPtr get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
				var items = new List<T> ();
				for (int i = 0; i < size; i++)
					items.Add (Java.Lang.Object.GetObject<T> (JNIEnv.CallObjectMethod (handle, get, new JValue (i)), JniHandleOwnership.TransferLocalRef));
				// Returns a read-only copy, unlike Mono.Android, whose FromJniHandle returns a
				// JavaList<T> that wraps the Java list so changes reach it. The handle is released
				// in the finally block whether or not reading succeeds.
				return items.AsReadOnly ();
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}
	}

	public static unsafe class JNIEnv
	{
		const int JNI_VERSION = 0x00010008, JNI_EDETACHED = -2;

		static IntPtr vm;
		static readonly object vm_lock = new object ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		[ThreadStatic] static IntPtr env;

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs { public int version; public int nOptions; public IntPtr options; public byte ignoreUnrecognized; }

		static IntPtr Env {
			get {
				if (env != IntPtr.Zero)
					return env;
				IntPtr e;
				var invoke = *(IntPtr**) VM;
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, JNI_VERSION) == JNI_EDETACHED)
					((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero);
				return env = e;
			}
		}

		static IntPtr VM {
			get {
				lock (vm_lock) {
					if (vm == IntPtr.Zero)
						CreateVM ();
					return vm;
				}
			}
		}

		static void CreateVM ()
		{
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (LibJvm ()), "JNI_CreateJavaVM");
			var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar");
			string [] options = { "-Djava.class.path=" + string.Join (":", jars) };
			var opts = stackalloc IntPtr [2 * options.Length];
			for (int i = 0; i < options.Length; i++) {
				opts [2 * i] = Marshal.StringToCoTaskMemUTF8 (options [i]);
				opts [2 * i + 1] = IntPtr.Zero;
			}
			var args = new JavaVMInitArgs { version = JNI_VERSION, nOptions = options.Length, options = (IntPtr) opts };
			IntPtr v, e;
			int rc = create (&v, &e, &args);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + rc);
			vm = v;
			env = e;
			RunSegvHandlerOnAltStack ();
			RegisterProxyNatives ();
		}

		[DllImport ("libc.so.6")]
		static extern int sigaction (int signal, byte* action, byte* oldAction);

		// The JVM's SIGSEGV handler hands the faults it doesn't own (a managed null dereference) on to the .NET
		// runtime's handler, which must run on the thread's alternate signal stack or it smashes the stack.
		static void RunSegvHandlerOnAltStack ()
		{
			const int SIGSEGV = 11, SA_ONSTACK = 0x08000000;
			byte* action = stackalloc byte [256];
			sigaction (SIGSEGV, null, action);
			*(int*) (action + IntPtr.Size + 128) |= SA_ONSTACK; // sa_flags, after sa_handler and the 128-byte sa_mask
			sigaction (SIGSEGV, action, null);
		}

		// JAVA_HOME if set, else the real path of `java` on PATH: <jdk>/bin/java -> <jdk>/lib/server/libjvm.so.
		static string LibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
					?? throw new InvalidOperationException ("No JDK found: set JAVA_HOME or put java on PATH.");
				string real = File.ResolveLinkTarget (java, true)?.FullName ?? java;
				home = Path.GetDirectoryName (Path.GetDirectoryName (real));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static IntPtr Fn (int index) => (*(IntPtr**) Env) [index];

		static byte [] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		internal static void CheckException ()
		{
			IntPtr e = Env;
			if (((delegate* unmanaged<IntPtr, byte>) Fn (228)) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (15)) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (17)) (e);
			string text = ToString (t);
			DeleteLocalRef (t);
			// Unlike Mono.Android, which surfaces the bound managed type of the Java exception,
			// this always throws a plain Java.Lang.Throwable carrying only the exception's
			// toString text.
			throw new Java.Lang.Throwable (text);
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
			else if (transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteGlobalRef (handle);
		}

		// A global reference to the class, kept for the life of the process.
		internal static IntPtr FindClass (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var c))
					return c;
			}
			IntPtr local;
			fixed (byte* n = Utf8 (name))
				local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (6)) (Env, n);
			CheckException ();
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			lock (classes)
				classes [name] = global;
			return global;
		}

		internal static IntPtr GetSuperclass (IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (10)) (Env, cls);

		internal static void ThrowNew (string className, string message)
		{
			fixed (byte* m = Utf8 (message))
				((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (14)) (Env, FindClass (className), m);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (21)) (Env, jobject);

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (22)) (Env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				((delegate* unmanaged<IntPtr, IntPtr, void>) Fn (23)) (Env, jobject);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (24)) (Env, a, b) != 0;

		internal static IntPtr NewLocalRef (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (25)) (Env, jobject);

		internal static IntPtr NewObject (IntPtr cls, IntPtr ctor, void* args)
		{
			return Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn (30)) (Env, cls, ctor, args));
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn (31)) (Env, jobject);

		public static bool IsInstanceOf (IntPtr jobject, IntPtr jclass) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (32)) (Env, jobject, jclass) != 0;

		public static IntPtr GetMethodID (IntPtr jclass, string name, string signature) => MemberId (33, jclass, name, signature);

		internal static IntPtr GetFieldID (IntPtr jclass, string name, string signature) => MemberId (94, jclass, name, signature);

		internal static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => MemberId (113, jclass, name, signature);

		static IntPtr MemberId (int index, IntPtr jclass, string name, string signature)
		{
			IntPtr id;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				id = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (index)) (Env, jclass, n, s);
			CheckException ();
			return id;
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr method, params JValue [] args)
		{
			fixed (JValue* a = args)
				return CallObjectMethod (jobject, method, a);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr method, JValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (36)) (Env, jobject, method, args));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr method, JValue* args = null) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (39)) (Env, jobject, method, args)) != 0;
		public static int CallIntMethod (IntPtr jobject, IntPtr method, JValue* args = null) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (51)) (Env, jobject, method, args));
		public static long CallLongMethod (IntPtr jobject, IntPtr method, JValue* args = null) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (54)) (Env, jobject, method, args));
		public static float CallFloatMethod (IntPtr jobject, IntPtr method, JValue* args = null) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, float>) Fn (57)) (Env, jobject, method, args));

		public static void CallVoidMethod (IntPtr jobject, IntPtr method, JValue* args)
		{
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (63)) (Env, jobject, method, args);
			CheckException ();
		}

		static T Checked<T> (T result)
		{
			CheckException ();
			return result;
		}

		internal static bool GetBooleanField (IntPtr jobject, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn (96)) (Env, jobject, field) != 0;
		internal static float GetFloatField (IntPtr jobject, IntPtr field) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>) Fn (102)) (Env, jobject, field);
		internal static void SetBooleanField (IntPtr jobject, IntPtr field, bool value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte, void>) Fn (105)) (Env, jobject, field, value ? (byte) 1 : (byte) 0);
		internal static void SetFloatField (IntPtr jobject, IntPtr field, float value) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>) Fn (111)) (Env, jobject, field, value);

		internal static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr method, JValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (116)) (Env, jclass, method, args));
		internal static int CallStaticIntMethod (IntPtr jclass, IntPtr method, JValue* args) => Checked (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (131)) (Env, jclass, method, args));

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			fixed (char* c = text)
				return ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (163)) (Env, c, text.Length);
		}

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (164)) (e, value);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Fn (165)) (e, value, null);
			string s = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Fn (166)) (e, value, chars);
			Release (value, transfer);
			return s;
		}

		internal static IntPtr GetObjectArrayElement (IntPtr array, int index) => ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (173)) (Env, array, index);

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : NewLocalRef (value.Handle);

		internal static string ToString (IntPtr jobject)
		{
			IntPtr id = GetMethodID (FindClass ("java/lang/Object"), "toString", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (jobject, id, (JValue*) null), JniHandleOwnership.TransferLocalRef);
		}

		internal static string GetClassName (IntPtr jclass)
		{
			IntPtr id = GetMethodID (FindClass ("java/lang/Class"), "getName", "()Ljava/lang/String;");
			return GetString (CallObjectMethod (jclass, id, (JValue*) null), JniHandleOwnership.TransferLocalRef);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr cls = GetObjectClass (jobject);
			try {
				return GetClassName (cls);
			} finally {
				DeleteLocalRef (cls);
			}
		}

		// The proxy behind an app class's bound interfaces calls this native method of mono.android.ProxyHandler.
		static void RegisterProxyNatives ()
		{
			byte [] name = Utf8 ("n_invoke"), sig = Utf8 ("(JLjava/lang/Object;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;");
			fixed (byte* n = name, s = sig) {
				var method = stackalloc IntPtr [3];
				method [0] = (IntPtr) n;
				method [1] = (IntPtr) s;
				method [2] = (IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) &InvokeFromJava;
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (215)) (Env, FindClass ("mono/android/ProxyHandler"), method, 1);
			}
			CheckException ();
		}

		// Runs the connector named by the interface method's [Register] (e.g. GetPass_..._Handler → n_Pass_...).
		// A managed exception is rethrown in Java as a RuntimeException.
		[UnmanagedCallersOnly]
		static IntPtr InvokeFromJava (IntPtr jnienv, IntPtr jclass, long peer, IntPtr proxy, IntPtr name, IntPtr signature, IntPtr args)
		{
			try {
				object target = GCHandle.FromIntPtr ((IntPtr) peer).Target;
				string n = GetString (name, JniHandleOwnership.DoNotTransfer), s = GetString (signature, JniHandleOwnership.DoNotTransfer);
				var register = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
					.Select (m => m.GetCustomAttribute<RegisterAttribute> ())
					.First (r => r != null && r.Name == n && r.Signature == s);
				var connector = register.Connector.Split (':');
				var handler = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				var callback = (Delegate) handler.Invoke (null, null);
				var values = new object [callback.Method.GetParameters ().Length];
				values [0] = jnienv;
				values [1] = proxy;
				for (int i = 2; i < values.Length; i++)
					values [i] = GetObjectArrayElement (args, i - 2);
				return callback.DynamicInvoke (values) is IntPtr r ? r : IntPtr.Zero;
			} catch (Exception e) {
				ThrowNew ("java/lang/RuntimeException", (e is TargetInvocationException t ? t.InnerException : e).ToString ());
				return IntPtr.Zero;
			}
		}
	}
}
