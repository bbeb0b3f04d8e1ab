// Stand-in for the .NET for Android runtime (Mono.Android): the framework classes the bindings name, with only the
// members called, bound to the plain Java stand-ins in java/ and to org.json.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/os/Bundle", typeof (Bundle));

		public Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Unlike the Mono.Android binding, this constructor never returns early when a handle is
		/// already set and never calls FinishCreateInstance, so it always creates a plain Java
		/// Bundle.
		/// </summary>
		public unsafe Bundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe void PutString (string key, string value)
		{
			IntPtr native_key = JNIEnv.NewString (key), native_value = JNIEnv.NewString (value);
			try {
				var args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (native_key);
				args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("putString.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		public unsafe string GetString (string key)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_key);
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/app/Activity", typeof (Activity));

		public Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Same difference as Bundle: there is no early return when a handle is already set.
		/// </summary>
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		public JSONObject (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe JSONObject (string json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				var args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_json);
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
