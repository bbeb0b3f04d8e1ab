/*
 * Wraps a Java class with two protected helpers that read a float and a string from an
 * org.json.JSONObject by field name. Each helper works in both directions. The managed method
 * marshals its arguments to JNI and calls the Java method through the shared _members table. The
 * static n_ callback, reached through the handler named in the Register attribute, turns Java's
 * raw handles back into managed objects, so a managed subclass override can answer calls made from
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BaseResponseModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/BaseResponseModel", DoNotGenerateAcw=true)]
	public class BaseResponseModel : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// Raw JNI class handle, taken from the static _members table and so shared by
				// every instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type.
		/// The runtime compares them with an object's actual type to tell a plain wrapper from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, so the class lookup and the method IDs it caches are shared by all instances.
		/// Every call below finds its Java method here by an __id key of name plus JNI signature.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galsazo/one/reward/models/BaseResponseModel", typeof (BaseResponseModel));

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the handle's
		/// reference. It is the only constructor, so instances come from Java or from subclasses.
		/// </summary>
		protected BaseResponseModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_getFloatValue_Lorg_json_JSONObject_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback on first request and caches it in the static field, so later
		/// requests reuse the same delegate. CreateDelegate wraps it so that managed exceptions are
		/// passed back to Java.
		/// </summary>
		static Delegate GetGetFloatValue_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_getFloatValue_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_getFloatValue_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, float>) n_GetFloatValue_Lorg_json_JSONObject_Ljava_lang_String_);
			return cb_getFloatValue_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		static float n_GetFloatValue_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_fieldName)
		{
			// The handles belong to the Java caller, so DoNotTransfer borrows them without
			// deleting them.
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.BaseResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			string fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of GetFloatValue is what answers the Java
			// call.
			return __this.GetFloatValue (response, fieldName);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BaseResponseModel']/method[@name='getFloatValue' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getFloatValue", "(Lorg/json/JSONObject;Ljava/lang/String;)F", "GetGetFloatValue_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		protected virtual unsafe float GetFloatValue (global::Org.Json.JSONObject response, string fieldName)
		{
			// The key used to look up the method ID. (Lorg/json/JSONObject;Ljava/lang/String;)F
			// reads as a JSONObject and a String in, and a float out.
			const string __id = "getFloatValue.(Lorg/json/JSONObject;Ljava/lang/String;)F";
		
			// fieldName becomes a JNI local reference that must be released. The finally block
			// releases it even if the Java method throws.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null response is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				__args [1] = new JniArgumentValue (native_fieldName);
				// When this is a managed subclass, the call is made non-virtually, so it reaches
				// the Java implementation instead of looping back into the managed override.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the response wrapper reachable until the Java call has returned, so its
				// handle stays valid throughout.
				GC.KeepAlive (response);
			}
		}

		static Delegate cb_getMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_getMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_getMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_);
			return cb_getMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		static IntPtr n_GetMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response, IntPtr native_fieldName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Models.BaseResponseModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_response, JniHandleOwnership.DoNotTransfer);
			string fieldName = global::Android.Runtime.JNIEnv.GetString (native_fieldName, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local string reference, which the JNI
			// caller then owns.
			return JNIEnv.NewString (__this.GetMandatoryString (response, fieldName));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BaseResponseModel']/method[@name='getMandatoryString' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='java.lang.String']]"
		[Register ("getMandatoryString", "(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;", "GetGetMandatoryString_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetMandatoryString (global::Org.Json.JSONObject response, string fieldName)
		{
			const string __id = "getMandatoryString.(Lorg/json/JSONObject;Ljava/lang/String;)Ljava/lang/String;";
		
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				__args [1] = new JniArgumentValue (native_fieldName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString read the returned Java string and then release
				// its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				GC.KeepAlive (response);
			}
		}

	}
}
