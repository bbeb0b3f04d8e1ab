/*
 * Wraps a Java configuration object for a popup. It holds a float margin, nine string values such
 * as URLs, app key, user and session ids, currency, platform, deeplink and language, and three
 * ints. An instance can be built from a Bundle, from a JSONObject or from thirteen explicit
 * values, and written out through the two ToBundle methods. Every getter pairs a managed property,
 * which calls the Java getter through the shared _members table and converts the result, with a
 * static n_ callback that lets Java reach a managed subclass override of that property. Instances
 * keep no managed fields, so every property read goes to the Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Popup {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/popup/PopupConfig", DoNotGenerateAcw=true)]
	public class PopupConfig : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				// JNI class handle shared by all instances through the static _members table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Identifies this binding's own Java class. The runtime uses it, with ThresholdType, to
		/// decide whether a call targets a plain wrapper or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static table that caches the class reference and every method and constructor ID used
		/// below, keyed by the __id strings.
		/// </summary>
		internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galsazo/one/reward/popup/PopupConfig", typeof (PopupConfig));

		/// <summary>
		/// Wraps a Java object that already exists, taking or borrowing its handle as transfer
		/// says.
		/// </summary>
		protected PopupConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/constructor[@name='PopupConfig' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register (".ctor", "(Landroid/os/Bundle;)V", "")]
		public unsafe PopupConfig (global::Android.OS.Bundle bundle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, for example
			// when Java itself created a managed subclass instance. No second Java object is made
			// in that case.
			if (Handle != IntPtr.Zero)
				return;


			// Constructor signature: one Bundle argument and a void return.
			const string __id = "(Landroid/os/Bundle;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null bundle is passed as a zero handle, so the Java constructor receives null.
			__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : bundle.Handle);
			// StartCreateInstance and FinishCreateInstance together construct the Java object for
			// the runtime type from GetType(). SetHandle runs between them to bind the new
			// reference to this peer and take ownership of the local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Holds the bundle wrapper alive until construction has finished with its handle.
			GC.KeepAlive (bundle);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/constructor[@name='PopupConfig' and count(parameter)=13 and parameter[1][@type='float'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='int'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='java.lang.String']]"
		[Register (".ctor", "(FLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)V", "")]
		public unsafe PopupConfig (float margins, string cdnUrl, string apiUrl, string appKey, string userId, string sessionId, string currency, string platform, string deeplink, int sdkVersion, int statusId, int sdkId, string lang) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the Bundle constructor: an already bound peer needs no new Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Each of the nine strings gets its own JNI local reference. All nine are deleted in
			// the finally block below, whether construction succeeds or throws.
			var native_cdnUrl = global::Android.Runtime.JNIEnv.NewString (cdnUrl);
			var native_apiUrl = global::Android.Runtime.JNIEnv.NewString (apiUrl);
			var native_appKey = global::Android.Runtime.JNIEnv.NewString (appKey);
			var native_userId = global::Android.Runtime.JNIEnv.NewString (userId);
			var native_sessionId = global::Android.Runtime.JNIEnv.NewString (sessionId);
			var native_currency = global::Android.Runtime.JNIEnv.NewString (currency);
			var native_platform = global::Android.Runtime.JNIEnv.NewString (platform);
			var native_deeplink = global::Android.Runtime.JNIEnv.NewString (deeplink);
			var native_lang = global::Android.Runtime.JNIEnv.NewString (lang);
			// Decoded, F is margins, the eight String entries are cdnUrl through deeplink, III is
			// sdkVersion, statusId and sdkId, and the last String is lang. The slots in __args
			// must follow this exact order.
			const string __id = "(FLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIILjava/lang/String;)V";

			try {
				// Thirteen slots, one per signature entry: index 0 is the float, 1 to 8 are
				// strings, 9 to 11 are ints and 12 is lang.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [13];
				// Primitive values go in directly; only the string values needed local references.
				__args [0] = new JniArgumentValue (margins);
				__args [1] = new JniArgumentValue (native_cdnUrl);
				__args [2] = new JniArgumentValue (native_apiUrl);
				__args [3] = new JniArgumentValue (native_appKey);
				__args [4] = new JniArgumentValue (native_userId);
				__args [5] = new JniArgumentValue (native_sessionId);
				__args [6] = new JniArgumentValue (native_currency);
				__args [7] = new JniArgumentValue (native_platform);
				__args [8] = new JniArgumentValue (native_deeplink);
				__args [9] = new JniArgumentValue (sdkVersion);
				__args [10] = new JniArgumentValue (statusId);
				__args [11] = new JniArgumentValue (sdkId);
				__args [12] = new JniArgumentValue (native_lang);
				// Passing GetType() lets a managed subclass receive a Java instance of its own
				// registered class instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The references were created before the try, so this cleanup covers every exit
				// path of the construction.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cdnUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiUrl);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appKey);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_userId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sessionId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_currency);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_platform);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deeplink);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_lang);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/constructor[@name='PopupConfig' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe PopupConfig (global::Org.Json.JSONObject @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound peer keeps its handle and skips the JSON constructor call.
			if (Handle != IntPtr.Zero)
				return;


			// Constructor signature: one JSONObject argument and a void return.
			const string __id = "(Lorg/json/JSONObject;)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null @params is sent as a zero handle; what Java does with that is up to its
			// constructor.
			__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : @params.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// Binds the new Java object to this peer between the allocation and constructor steps,
			// as in the Bundle constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the JSONObject wrapper reachable until the Java constructor has finished
			// reading it.
			GC.KeepAlive (@params);
		}

		/// <summary>
		/// Cached callback for getApiUrl. It stays null until Java first asks for the handler named
		/// in the property's Register attribute.
		/// </summary>
		static Delegate cb_getApiUrl;
#pragma warning disable 0169
		static Delegate GetGetApiUrlHandler ()
		{
			// Created once and reused afterwards. The Func shape, two IntPtr parameters in and an
			// IntPtr out, matches a JNI instance method that returns an object.
			if (cb_getApiUrl == null)
				cb_getApiUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApiUrl);
			return cb_getApiUrl;
		}

		/// <summary>
		/// Reached only from Java. It resolves the managed peer for native__this, then reads ApiUrl
		/// virtually so a managed override supplies the value.
		/// </summary>
		static IntPtr n_GetApiUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java expects a string handle, so the managed result is converted into a new local
			// reference for the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.ApiUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getApiUrl' and count(parameter)=0]"
		public virtual unsafe string ApiUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getApiUrl' and count(parameter)=0]"
			[Register ("getApiUrl", "()Ljava/lang/String;", "GetGetApiUrlHandler")]
			get {
				// Key for the Java getter: no parameters, returns a String.
				const string __id = "getApiUrl.()Ljava/lang/String;";
			
				// A null argument pointer means the getter takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is read into a managed string and then released by
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAppKey;
#pragma warning disable 0169
		static Delegate GetGetAppKeyHandler ()
		{
			// Same lazy caching as the ApiUrl handler; the delegate lives for the rest of the
			// process.
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI environment and this pointer are borrowed from the caller, so DoNotTransfer
			// leaves their ownership with Java.
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.AppKey);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getAppKey' and count(parameter)=0]"
		public virtual unsafe string AppKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getAppKey' and count(parameter)=0]"
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				const string __id = "getAppKey.()Ljava/lang/String;";
			
				// Same path as ApiUrl: the Java getter is called non-virtually for managed
				// subclasses, so an override calling base does not recurse into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCdnUrl;
#pragma warning disable 0169
		static Delegate GetGetCdnUrlHandler ()
		{
			// Lazily built callback for getCdnUrl, shared by every instance.
			if (cb_getCdnUrl == null)
				cb_getCdnUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCdnUrl);
			return cb_getCdnUrl;
		}

		static IntPtr n_GetCdnUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The CdnUrl value read here passes through any managed override before it is handed
			// back to Java as a local reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.CdnUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getCdnUrl' and count(parameter)=0]"
		public virtual unsafe string CdnUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getCdnUrl' and count(parameter)=0]"
			[Register ("getCdnUrl", "()Ljava/lang/String;", "GetGetCdnUrlHandler")]
			get {
				const string __id = "getCdnUrl.()Ljava/lang/String;";
			
				// The value is fetched from the Java object on every read; nothing is cached on
				// the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCurrency;
#pragma warning disable 0169
		static Delegate GetGetCurrencyHandler ()
		{
			// Lazily built callback for getCurrency.
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrency);
			return cb_getCurrency;
		}

		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Currency is returned to Java as a fresh local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Currency);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getCurrency' and count(parameter)=0]"
		public virtual unsafe string Currency {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getCurrency' and count(parameter)=0]"
			[Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				const string __id = "getCurrency.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java string is copied into a managed string, and its local reference is
				// released by the ownership transfer.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDeeplink;
#pragma warning disable 0169
		static Delegate GetGetDeeplinkHandler ()
		{
			// Lazily built callback for getDeeplink.
			if (cb_getDeeplink == null)
				cb_getDeeplink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeeplink);
			return cb_getDeeplink;
		}

		static IntPtr n_GetDeeplink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A managed override of Deeplink is what Java sees when it calls getDeeplink on a
			// subclass instance.
			return global::Android.Runtime.JNIEnv.NewString (__this.Deeplink);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getDeeplink' and count(parameter)=0]"
		public virtual unsafe string Deeplink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getDeeplink' and count(parameter)=0]"
			[Register ("getDeeplink", "()Ljava/lang/String;", "GetGetDeeplinkHandler")]
			get {
				const string __id = "getDeeplink.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned reference, as with the other string getters.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLang;
#pragma warning disable 0169
		static Delegate GetGetLangHandler ()
		{
			// Lazily built callback for getLang.
			if (cb_getLang == null)
				cb_getLang = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLang);
			return cb_getLang;
		}

		static IntPtr n_GetLang (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Lang value crosses back to Java as a new local reference owned by the caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.Lang);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getLang' and count(parameter)=0]"
		public virtual unsafe string Lang {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getLang' and count(parameter)=0]"
			[Register ("getLang", "()Ljava/lang/String;", "GetGetLangHandler")]
			get {
				const string __id = "getLang.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read returns a new managed string copied from the Java value.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMargins;
#pragma warning disable 0169
		static Delegate GetGetMarginsHandler ()
		{
			// Unlike the string handlers, this Func returns float, matching the F return in the
			// getMargins signature.
			if (cb_getMargins == null)
				cb_getMargins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMargins);
			return cb_getMargins;
		}

		static float n_GetMargins (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float is returned directly; no reference is created or released.
			return __this.Margins;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getMargins' and count(parameter)=0]"
		public virtual unsafe float Margins {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getMargins' and count(parameter)=0]"
			[Register ("getMargins", "()F", "GetGetMarginsHandler")]
			get {
				// Key for the Java getter: no parameters, returns a float.
				const string __id = "getMargins.()F";
			
				// Single means the Java float.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate cb_getPlatform;
#pragma warning disable 0169
		static Delegate GetGetPlatformHandler ()
		{
			// Lazily built callback for getPlatform.
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Platform goes back to Java as a new local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Platform);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getPlatform' and count(parameter)=0]"
		public virtual unsafe string Platform {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getPlatform' and count(parameter)=0]"
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSdkId;
#pragma warning disable 0169
		static Delegate GetGetSdkIdHandler ()
		{
			if (cb_getSdkId == null)
				cb_getSdkId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSdkId);
			return cb_getSdkId;
		}

		static int n_GetSdkId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Ints cross JNI as plain values, so no reference has to be created or released here.
			return __this.SdkId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSdkId' and count(parameter)=0]"
		public virtual unsafe int SdkId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSdkId' and count(parameter)=0]"
			[Register ("getSdkId", "()I", "GetGetSdkIdHandler")]
			get {
				const string __id = "getSdkId.()I";
			
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSdkVersion;
#pragma warning disable 0169
		static Delegate GetGetSdkVersionHandler ()
		{
			// Lazily built int-returning callback for getSdkVersion.
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		static int n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value, which may come from a subclass override, straight to
			// Java.
			return __this.SdkVersion;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSdkVersion' and count(parameter)=0]"
		public virtual unsafe int SdkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSdkVersion' and count(parameter)=0]"
			[Register ("getSdkVersion", "()I", "GetGetSdkVersionHandler")]
			get {
				const string __id = "getSdkVersion.()I";
			
				// Reads the int from the Java object on each access.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getSessionId;
#pragma warning disable 0169
		static Delegate GetGetSessionIdHandler ()
		{
			// Lazily built callback for getSessionId.
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SessionId is returned to Java as a new local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.SessionId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSessionId' and count(parameter)=0]"
		public virtual unsafe string SessionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getSessionId' and count(parameter)=0]"
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStatusId;
#pragma warning disable 0169
		static Delegate GetGetStatusIdHandler ()
		{
			// Lazily built int-returning callback for getStatusId.
			if (cb_getStatusId == null)
				cb_getStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusId);
			return cb_getStatusId;
		}

		static int n_GetStatusId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Plain int result; no reference handling is needed.
			return __this.StatusId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getStatusId' and count(parameter)=0]"
		public virtual unsafe int StatusId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getStatusId' and count(parameter)=0]"
			[Register ("getStatusId", "()I", "GetGetStatusIdHandler")]
			get {
				const string __id = "getStatusId.()I";
			
				// Reads the int from the Java object on each access.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getUserId;
#pragma warning disable 0169
		static Delegate GetGetUserIdHandler ()
		{
			// Lazily built callback for getUserId.
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// UserId is returned to Java as a new local string reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.UserId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getUserId' and count(parameter)=0]"
		public virtual unsafe string UserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getUserId' and count(parameter)=0]"
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getWidgetUrl;
#pragma warning disable 0169
		static Delegate GetGetWidgetUrlHandler ()
		{
			// Lazily built callback for getWidgetUrl.
			if (cb_getWidgetUrl == null)
				cb_getWidgetUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWidgetUrl);
			return cb_getWidgetUrl;
		}

		static IntPtr n_GetWidgetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// WidgetUrl is handed back to Java as a local reference, the same way as the other
			// string getters.
			return global::Android.Runtime.JNIEnv.NewString (__this.WidgetUrl);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getWidgetUrl' and count(parameter)=0]"
		public virtual unsafe string WidgetUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='getWidgetUrl' and count(parameter)=0]"
			[Register ("getWidgetUrl", "()Ljava/lang/String;", "GetGetWidgetUrlHandler")]
			get {
				// No constructor parameter here carries a widget URL. Its value comes only from
				// the Java getter.
				const string __id = "getWidgetUrl.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_toBundle;
#pragma warning disable 0169
		static Delegate GetToBundleHandler ()
		{
			// Lazily built callback for the parameterless toBundle. The overload that takes a
			// Bundle has its own field, because each JNI signature needs its own handler.
			if (cb_toBundle == null)
				cb_toBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToBundle);
			return cb_toBundle;
		}

		static IntPtr n_ToBundle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// managed Bundle that ToBundle returned.
			return JNIEnv.ToLocalJniHandle (__this.ToBundle ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='toBundle' and count(parameter)=0]"
		[Register ("toBundle", "()Landroid/os/Bundle;", "GetToBundleHandler")]
		public virtual unsafe global::Android.OS.Bundle ToBundle ()
		{
			const string __id = "toBundle.()Landroid/os/Bundle;";
		
			// No arguments. The result is a Java Bundle reference that the next line takes
			// ownership of.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Bundle in a managed object and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_toBundle_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetToBundle_Landroid_os_Bundle_Handler ()
		{
			// Callback for the toBundle overload that takes a Bundle; its Func has one extra
			// IntPtr for that argument.
			if (cb_toBundle_Landroid_os_Bundle_ == null)
				cb_toBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToBundle_Landroid_os_Bundle_);
			return cb_toBundle_Landroid_os_Bundle_;
		}

		static IntPtr n_ToBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galsazo.One.Reward.Popup.PopupConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the caller's Bundle handle without taking ownership, then passes it to the
			// virtual ToBundle(bundle).
			var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToBundle (bundle));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.popup']/class[@name='PopupConfig']/method[@name='toBundle' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("toBundle", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetToBundle_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.OS.Bundle ToBundle (global::Android.OS.Bundle bundle)
		{
			const string __id = "toBundle.(Landroid/os/Bundle;)Landroid/os/Bundle;";
		
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null bundle is sent as a zero handle. The Java method decides what it returns in
			// that case.
			__args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : bundle.Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned Bundle before KeepAlive runs, so the argument stays reachable for
			// the whole Java call and the conversion.
			var __r = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (bundle);
			return __r;
		}

	}
}
