// Stand-in for the .NET for Android runtime (Mono.Android): Java.Lang.Object and its peers over the real JVM of
// Android.Runtime.JNIEnv. One managed peer per Java object; app classes implementing bound interfaces get a
// java.lang.reflect.Proxy whose calls come back through mono.android.ProxyHandler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// Unlike Mono.Android's Java.Lang.Object, which overrides Equals and GetHashCode to call Java
	/// equals and hashCode, this stub overrides neither, so two peers compare by managed reference.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// An app class: a Proxy of the Java interfaces its bound interfaces name, or a plain java.lang.Object.
		public unsafe Object ()
		{
			// Unlike Mono.Android, where an app subclass gets a Java callable wrapper class of its
			// own, this stub builds a java.lang.reflect.Proxy through ProxyHandler. With no bound
			// interface it builds a plain java.lang.Object, so Java never sees a class for the
			// managed type.
			var names = GetType ().GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> ()?.Name)
				.Where (n => n != null).Select (n => n.Replace ('/', '.')).ToArray ();
			IntPtr handle;
			if (names.Length == 0) {
				IntPtr cls = JNIEnv.FindClass ("java/lang/Object");
				handle = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "()V"), null);
			} else {
				IntPtr handler = JNIEnv.FindClass ("mono/android/ProxyHandler");
				IntPtr create = JNIEnv.GetStaticMethodID (handler, "create", "(JLjava/lang/String;)Ljava/lang/Object;");
				IntPtr list = JNIEnv.NewString (string.Join (",", names));
				var args = stackalloc JValue [2];
				args [0] = new JValue ((long) GCHandle.ToIntPtr (GCHandle.Alloc (this)));
				args [1] = new JValue (list);
				try {
					handle = JNIEnv.CallStaticObjectMethod (handler, create, args);
				} finally {
					JNIEnv.DeleteLocalRef (list);
				}
			}
			SetHandle (handle, JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.Release (value, transfer);
			Peers.Add (this);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		// The existing peer, else the Invoker named by an interface's [Register], else the most derived
		// [Register]ed class of the Java object's class.
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				if (Peers.Find (handle, typeof (T)) is T peer)
					return peer;
				Type type = typeof (T).IsInterface
					? typeof (T).Assembly.GetType (typeof (T).GetCustomAttribute<RegisterAttribute> ().Connector, true)
					: Peers.MostDerived (handle, typeof (T));
				return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
						null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		public override string ToString () => Handle == IntPtr.Zero ? base.ToString () : JNIEnv.ToString (Handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			Peers.Remove (this);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	// Managed peers by the Java object's identity hash; a match is confirmed with IsSameObject.
	static class Peers
	{
		static readonly Dictionary<int, List<WeakReference<Object>>> peers = new Dictionary<int, List<WeakReference<Object>>> ();
		static Dictionary<string, Type> registered;
		static int assemblies;

		static unsafe int Hash (IntPtr handle)
		{
			IntPtr system = JNIEnv.FindClass ("java/lang/System");
			var args = stackalloc JValue [1];
			args [0] = new JValue (handle);
			return JNIEnv.CallStaticIntMethod (system, JNIEnv.GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I"), args);
		}

		internal static void Add (Object peer)
		{
			int hash = Hash (peer.Handle);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					peers [hash] = list = new List<WeakReference<Object>> ();
				list.Add (new WeakReference<Object> (peer));
			}
		}

		internal static void Remove (Object peer)
		{
			int hash = Hash (peer.Handle);
			lock (peers) {
				if (peers.TryGetValue (hash, out var list))
					list.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
			}
		}

		internal static Object Find (IntPtr handle, Type type)
		{
			int hash = Hash (handle);
			lock (peers) {
				if (!peers.TryGetValue (hash, out var list))
					return null;
				foreach (var w in list)
					if (w.TryGetTarget (out var p) && p.Handle != IntPtr.Zero && type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle))
						return p;
			}
			return null;
		}

		internal static Type MostDerived (IntPtr handle, Type type)
		{
			var types = Registered ();
			IntPtr cls = JNIEnv.GetObjectClass (handle);
			while (cls != IntPtr.Zero) {
				string name = JNIEnv.GetClassName (cls).Replace ('.', '/');
				IntPtr super = JNIEnv.GetSuperclass (cls);
				JNIEnv.DeleteLocalRef (cls);
				cls = super;
				if (types.TryGetValue (name, out var t) && type.IsAssignableFrom (t)) {
					JNIEnv.DeleteLocalRef (cls);
					return t;
				}
			}
			return type;
		}

		// Bound classes by Java name, from every loaded assembly.
		static Dictionary<string, Type> Registered ()
		{
			var loaded = AppDomain.CurrentDomain.GetAssemblies ();
			lock (peers) {
				if (registered == null || assemblies != loaded.Length) {
					registered = new Dictionary<string, Type> ();
					foreach (var t in loaded.SelectMany (a => { try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (x => x != null).ToArray (); } })
						.Where (t => t.IsClass && typeof (Object).IsAssignableFrom (t)))
						if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
							registered.TryAdd (r.Name, t);
					assemblies = loaded.Length;
				}
				return registered;
			}
		}
	}

	// A Java exception, cleared and rethrown in managed code with the Java text.
	public class Throwable : Exception
	{
		/// <summary>
		/// Unlike Mono.Android's Java.Lang.Throwable, which is itself a Java peer with a Handle,
		/// this class carries only the message text.
		/// </summary>
		public Throwable (string message) : base (message) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Float", typeof (Float));

		public Float (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe float FloatValue () => _members.InstanceMethods.InvokeVirtualSingleMethod ("floatValue.()F", this, null);
	}
}
