/*
 * Exposes a Java rewards object to .NET by mapping each Java getter, field and method onto a
 * managed member that calls across JNI. Control runs two ways. A managed caller uses a property or
 * method, which looks up the Java member by name and signature in the shared _members table and
 * invokes it. Java can also call back into a managed subclass through a static n_ method, which is
 * exposed by a delegate built on first use. _members caches class and member IDs once per class,
 * not per instance. Init passes seven strings to the Java side, and the other members read or act
 * on Java-side state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']"
	[global::Android.Runtime.Register("com/galsazo/one/reward/OneReward", DoNotGenerateAcw = true)]
	public class OneReward : global::Com.Galsazo.Events.EventDispatcher
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/field[@name='autoRetrieveTotalRewardsOnInit']"
		[Register("autoRetrieveTotalRewardsOnInit")]
		public bool AutoRetrieveTotalRewardsOnInit
		{
			// Reads the Java boolean field on every access; nothing is cached on the managed side.
			// The ".Z" suffix is the JNI type code for boolean, so it must match the field's Java
			// type or the field lookup fails.
			get
			{
				const string __id = "autoRetrieveTotalRewardsOnInit.Z";
				return _members.InstanceFields.GetBooleanValue(__id, this);
			}
			// Writes straight into the Java field, so Java code that reads the field afterwards
			// sees the new value at once.
			set
			{
				const string __id = "autoRetrieveTotalRewardsOnInit.Z";

				_members.InstanceFields.SetValue(__id, this, value);
			}
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/field[@name='margins']"
		[Register("margins")]
		public float Margins
		{
			// The ".F" suffix marks a Java float, which maps to System.Single. GetSingleValue must
			// be paired with it; a mismatched accessor would read the field as the wrong type.
			get
			{
				const string __id = "margins.F";
				return _members.InstanceFields.GetSingleValue(__id, this);
			}
			// The setter uses the same "margins.F" key as the getter, so both resolve to one
			// cached field ID.
			set
			{
				const string __id = "margins.F";

				_members.InstanceFields.SetValue(__id, this, value);
			}
		}

		/// <summary>
		/// Caches JNI class, method and field IDs for com/galsazo/one/reward/OneReward. Every __id
		/// string in this class is resolved against this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galsazo/one/reward/OneReward", typeof (OneReward));

		/// <summary>
		/// Returns the raw JNI class handle held by _members. There is one per class, shared by
		/// every instance, rather than one per object.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same member table that the static code uses, so instance calls and
		/// static lookups resolve IDs against one Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks the Java class and managed type at which this
		/// binding sits. When an instance's managed type is a subclass that differs from
		/// ThresholdType, virtual invokes reach this class's Java method non-virtually. That way a
		/// managed override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the runtime compares an instance's type against
		/// it to choose between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides who owns the passed reference:
		/// TransferLocalRef lets the wrapper take it over and free the local ref, while
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected OneReward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']"
		[Register(".ctor", "()V", "")]
		public unsafe OneReward() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself created the object and the runtime is attaching this managed peer,
			// Handle is already set. Creating a second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() rather than the base type lets a managed subclass create an
			// instance of its own Java peer class, so Java can reach its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the local reference returned by StartCreateInstance and makes it
			// the handle that this wrapper keeps.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation for the handle just set. It must come after SetHandle, because it
			// works on the object that handle refers to.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Java calls this when it invokes getAppKey on an object whose managed type overrides
		/// AppKey. The method finds the managed wrapper for the JNI reference, reads the override's
		/// value and hands it back as a Java string.
		/// </summary>
		static IntPtr n_GetAppKey (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The
			// wrapper only borrows it and must not delete it.
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a local reference that becomes the Java return value. JNI frees
			// local references when the native call returns, so no delete is needed here.
			return JNIEnv.NewString (__this.AppKey);
		}

		/// <summary>
		/// Holds the delegate for n_GetAppKey. It stays null until the handler below first runs and
		/// is reused after that.
		/// </summary>
		static Delegate? cb_getAppKey;
		/// <summary>
		/// The Register attribute on AppKey's getter names this method, so the runtime looks it up
		/// by name when it binds getAppKey to managed code. CreateDelegate wraps n_GetAppKey so
		/// that an exception thrown in managed code becomes a Java exception rather than crossing
		/// the boundary unhandled.
		/// </summary>
		static Delegate GetGetAppKeyHandler ()
		{
			if (cb_getAppKey == null)
				cb_getAppKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppKey);
			return cb_getAppKey;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getAppKey' and count(parameter)=0]"
		public virtual unsafe string AppKey {
			// The third Register argument must match the handler method's name exactly. Renaming
			// either one breaks the link between the Java method and a managed override.
			[Register ("getAppKey", "()Ljava/lang/String;", "GetGetAppKeyHandler")]
			get {
				// The key joins the Java method name to its JNI signature; "()Ljava/lang/String;"
				// means no parameters and a String result.
				const string __id = "getAppKey.()Ljava/lang/String;";
				// A virtual invoke lets a Java subclass's getAppKey override run. The result is a
				// local reference that this frame owns.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference after it copies the
				// characters into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the managed AppRewards value to Java. ToLocalJniHandle turns the model wrapper
		/// back into a JNI local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAppRewards (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AppRewards);
		}

		static Delegate? cb_getAppRewards;
		/// <summary>
		/// Follows the same lazy pattern as the AppKey handler: the delegate is built on the first
		/// request and the cached one is returned on later calls.
		/// </summary>
		static Delegate GetGetAppRewardsHandler ()
		{
			if (cb_getAppRewards == null)
				cb_getAppRewards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppRewards);
			return cb_getAppRewards;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getAppRewards' and count(parameter)=0]"
		public virtual unsafe global::Com.Galsazo.One.Reward.Models.IAppRewardsModel AppRewards {
			[Register ("getAppRewards", "()Lcom/galsazo/one/reward/models/IAppRewardsModel;", "GetGetAppRewardsHandler")]
			get {
				// The return type in the signature is the Java interface type, so the lookup
				// matches only a getAppRewards that is declared to return that interface.
				const string __id = "getAppRewards.()Lcom/galsazo/one/reward/models/IAppRewardsModel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, GetObject reuses or creates a wrapper for the returned
				// model and takes over the local reference. The result is typed as the managed
				// interface.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IAppRewardsModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Same callback shape as n_GetAppKey: it borrows the JNI reference to find the wrapper,
		/// then returns the managed Currency string as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrency (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Currency);
		}

		static Delegate? cb_getCurrency;
		/// <summary>
		/// The Register attribute on Currency's getter names this method. The Func type lists the
		/// JNI env, the object reference and an IntPtr result for the returned string.
		/// </summary>
		static Delegate GetGetCurrencyHandler ()
		{
			if (cb_getCurrency == null)
				cb_getCurrency = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrency);
			return cb_getCurrency;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getCurrency' and count(parameter)=0]"
		public virtual unsafe string Currency {
			[Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler")]
			get {
				const string __id = "getCurrency.()Ljava/lang/String;";
				// As with the other String getters, the call yields a local reference that the
				// next line consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// The result is a Java long ("J") and maps straight to C# long. A primitive goes back to
		/// Java by value, with no reference to create or free.
		/// </summary>
		static long n_GetCurrentTimestampOnServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentTimestampOnServer;
		}

		static Delegate? cb_getCurrentTimestampOnServer;
		static Delegate GetGetCurrentTimestampOnServerHandler ()
		{
			if (cb_getCurrentTimestampOnServer == null)
				cb_getCurrentTimestampOnServer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentTimestampOnServer);
			return cb_getCurrentTimestampOnServer;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getCurrentTimestampOnServer' and count(parameter)=0]"
		public virtual unsafe long CurrentTimestampOnServer {
			[Register ("getCurrentTimestampOnServer", "()J", "GetGetCurrentTimestampOnServerHandler")]
			get {
				const string __id = "getCurrentTimestampOnServer.()J";
				// InvokeVirtualInt64Method returns the value itself. Primitive results need no
				// local-reference cleanup, unlike the string and object getters.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
		/// <summary>
		/// Hands the managed ExchangeRate model back to Java as a fresh local reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetExchangeRate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExchangeRate);
		}

		static Delegate? cb_getExchangeRate;
		static Delegate GetGetExchangeRateHandler ()
		{
			if (cb_getExchangeRate == null)
				cb_getExchangeRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExchangeRate);
			return cb_getExchangeRate;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getExchangeRate' and count(parameter)=0]"
		public virtual unsafe global::Com.Galsazo.One.Reward.Models.IExchangeRateModel ExchangeRate {
			[Register ("getExchangeRate", "()Lcom/galsazo/one/reward/models/IExchangeRateModel;", "GetGetExchangeRateHandler")]
			get {
				const string __id = "getExchangeRate.()Lcom/galsazo/one/reward/models/IExchangeRateModel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned handle is wrapped as the exchange-rate interface. TransferLocalRef
				// means the wrapper now owns the reference and this getter does not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IExchangeRateModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Callback for a getExpiration override. The long passes back to Java unchanged.
		/// </summary>
		static long n_GetExpiration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Expiration;
		}

		static Delegate? cb_getExpiration;
		static Delegate GetGetExpirationHandler ()
		{
			if (cb_getExpiration == null)
				cb_getExpiration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpiration);
			return cb_getExpiration;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getExpiration' and count(parameter)=0]"
		public virtual unsafe long Expiration {
			[Register ("getExpiration", "()J", "GetGetExpirationHandler")]
			get {
				const string __id = "getExpiration.()J";
				// "()J" marks a long with no parameters, so the Int64 invoke variant is the one
				// that matches.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
		/// <summary>
		/// The bool result goes back to Java as a JNI boolean ("Z"), so there is no reference to
		/// manage.
		/// </summary>
		static bool n_GetIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsReady;
		}

		static Delegate? cb_getIsReady;
		static Delegate GetGetIsReadyHandler ()
		{
			if (cb_getIsReady == null)
				cb_getIsReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsReady);
			return cb_getIsReady;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getIsReady' and count(parameter)=0]"
		public virtual unsafe bool IsReady {
			[Register ("getIsReady", "()Z", "GetGetIsReadyHandler")]
			get {
				const string __id = "getIsReady.()Z";
				// The Boolean invoke variant must match the "Z" return code. Any other variant
				// would call the method with the wrong return type.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		/// <summary>
		/// Returns the managed Lang override to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetLang (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Lang);
		}

		static Delegate? cb_getLang;
		static Delegate GetGetLangHandler ()
		{
			if (cb_getLang == null)
				cb_getLang = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLang);
			return cb_getLang;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getLang' and count(parameter)=0]"
		public virtual unsafe string Lang {
			[Register ("getLang", "()Ljava/lang/String;", "GetGetLangHandler")]
			get {
				const string __id = "getLang.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the language string into managed memory and frees the local reference in
				// one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Converts the managed response model into a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetOneRewardResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OneRewardResponseData);
		}

		static Delegate? cb_getOneRewardResponseData;
		static Delegate GetGetOneRewardResponseDataHandler ()
		{
			if (cb_getOneRewardResponseData == null)
				cb_getOneRewardResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneRewardResponseData);
			return cb_getOneRewardResponseData;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getOneRewardResponseData' and count(parameter)=0]"
		public virtual unsafe global::Com.Galsazo.One.Reward.Models.IOneRewardResponseModel OneRewardResponseData {
			[Register ("getOneRewardResponseData", "()Lcom/galsazo/one/reward/models/IOneRewardResponseModel;", "GetGetOneRewardResponseDataHandler")]
			get {
				const string __id = "getOneRewardResponseData.()Lcom/galsazo/one/reward/models/IOneRewardResponseModel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is typed as the response-model interface. The managed wrapper takes
				// ownership of the local reference returned above.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IOneRewardResponseModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the managed OneRewardUrl value as a Java string for a Java caller of
		/// getOneRewardUrl.
		/// </summary>
		static IntPtr n_GetOneRewardUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.OneRewardUrl);
		}

		static Delegate? cb_getOneRewardUrl;
		static Delegate GetGetOneRewardUrlHandler ()
		{
			if (cb_getOneRewardUrl == null)
				cb_getOneRewardUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOneRewardUrl);
			return cb_getOneRewardUrl;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getOneRewardUrl' and count(parameter)=0]"
		public virtual unsafe string OneRewardUrl {
			[Register ("getOneRewardUrl", "()Ljava/lang/String;", "GetGetOneRewardUrlHandler")]
			get {
				const string __id = "getOneRewardUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef frees the reference after the copy, so repeated reads do not
				// build up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// An int return ("I") travels back to Java by value.
		/// </summary>
		static int n_GetOriginalStatusId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalStatusId;
		}

		static Delegate? cb_getOriginalStatusId;
		static Delegate GetGetOriginalStatusIdHandler ()
		{
			if (cb_getOriginalStatusId == null)
				cb_getOriginalStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOriginalStatusId);
			return cb_getOriginalStatusId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getOriginalStatusId' and count(parameter)=0]"
		public virtual unsafe int OriginalStatusId {
			[Register ("getOriginalStatusId", "()I", "GetGetOriginalStatusIdHandler")]
			get {
				const string __id = "getOriginalStatusId.()I";
				// The Int32 invoke variant matches the "()I" signature; the result needs no
				// conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// Hands the managed Platform value back to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetPlatform (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Platform);
		}

		static Delegate? cb_getPlatform;
		static Delegate GetGetPlatformHandler ()
		{
			if (cb_getPlatform == null)
				cb_getPlatform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlatform);
			return cb_getPlatform;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getPlatform' and count(parameter)=0]"
		public virtual unsafe string Platform {
			[Register ("getPlatform", "()Ljava/lang/String;", "GetGetPlatformHandler")]
			get {
				const string __id = "getPlatform.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// A float result ("F") maps to C# float and passes back to Java by value.
		/// </summary>
		static float n_GetRewardCreditsPromotionMultiplierSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RewardCreditsPromotionMultiplierSum;
		}

		static Delegate? cb_getRewardCreditsPromotionMultiplierSum;
		static Delegate GetGetRewardCreditsPromotionMultiplierSumHandler ()
		{
			if (cb_getRewardCreditsPromotionMultiplierSum == null)
				cb_getRewardCreditsPromotionMultiplierSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRewardCreditsPromotionMultiplierSum);
			return cb_getRewardCreditsPromotionMultiplierSum;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getRewardCreditsPromotionMultiplierSum' and count(parameter)=0]"
		public virtual unsafe float RewardCreditsPromotionMultiplierSum {
			[Register ("getRewardCreditsPromotionMultiplierSum", "()F", "GetGetRewardCreditsPromotionMultiplierSumHandler")]
			get {
				const string __id = "getRewardCreditsPromotionMultiplierSum.()F";
				// InvokeVirtualSingleMethod returns the Java float directly, because "()F"
				// declares a float return.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}
		/// <summary>
		/// Callback for a getServerClientTimeDiff override; it returns the managed long to Java
		/// unchanged.
		/// </summary>
		static long n_GetServerClientTimeDiff (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ServerClientTimeDiff;
		}

		static Delegate? cb_getServerClientTimeDiff;
		static Delegate GetGetServerClientTimeDiffHandler ()
		{
			if (cb_getServerClientTimeDiff == null)
				cb_getServerClientTimeDiff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetServerClientTimeDiff);
			return cb_getServerClientTimeDiff;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getServerClientTimeDiff' and count(parameter)=0]"
		public virtual unsafe long ServerClientTimeDiff {
			[Register ("getServerClientTimeDiff", "()J", "GetGetServerClientTimeDiffHandler")]
			get {
				const string __id = "getServerClientTimeDiff.()J";
				// "()J" selects the Int64 invoke, the same as the other long getters in this
				// class.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
		/// <summary>
		/// Returns the managed SessionId value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SessionId);
		}

		static Delegate? cb_getSessionId;
		static Delegate GetGetSessionIdHandler ()
		{
			if (cb_getSessionId == null)
				cb_getSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionId);
			return cb_getSessionId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getSessionId' and count(parameter)=0]"
		public virtual unsafe string SessionId {
			[Register ("getSessionId", "()Ljava/lang/String;", "GetGetSessionIdHandler")]
			get {
				const string __id = "getSessionId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the session string and frees the local reference the call returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// The boolean result goes back by value, with no reference handling.
		/// </summary>
		static bool n_GetStatusBoostActive (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusBoostActive;
		}

		static Delegate? cb_getStatusBoostActive;
		static Delegate GetGetStatusBoostActiveHandler ()
		{
			if (cb_getStatusBoostActive == null)
				cb_getStatusBoostActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetStatusBoostActive);
			return cb_getStatusBoostActive;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getStatusBoostActive' and count(parameter)=0]"
		public virtual unsafe bool StatusBoostActive {
			[Register ("getStatusBoostActive", "()Z", "GetGetStatusBoostActiveHandler")]
			get {
				const string __id = "getStatusBoostActive.()Z";
				// The Boolean invoke must match the "()Z" signature used as the key.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
		/// <summary>
		/// Returns the managed int override to Java by value.
		/// </summary>
		static int n_GetStatusBoostFactorSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusBoostFactorSum;
		}

		static Delegate? cb_getStatusBoostFactorSum;
		static Delegate GetGetStatusBoostFactorSumHandler ()
		{
			if (cb_getStatusBoostFactorSum == null)
				cb_getStatusBoostFactorSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusBoostFactorSum);
			return cb_getStatusBoostFactorSum;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getStatusBoostFactorSum' and count(parameter)=0]"
		public virtual unsafe int StatusBoostFactorSum {
			[Register ("getStatusBoostFactorSum", "()I", "GetGetStatusBoostFactorSumHandler")]
			get {
				const string __id = "getStatusBoostFactorSum.()I";
				// Int32 invoke for the "()I" signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// Callback for a getStatusId override; the int goes back to Java unchanged.
		/// </summary>
		static int n_GetStatusId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusId;
		}

		static Delegate? cb_getStatusId;
		static Delegate GetGetStatusIdHandler ()
		{
			if (cb_getStatusId == null)
				cb_getStatusId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStatusId);
			return cb_getStatusId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getStatusId' and count(parameter)=0]"
		public virtual unsafe int StatusId {
			[Register ("getStatusId", "()I", "GetGetStatusIdHandler")]
			get {
				const string __id = "getStatusId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		/// <summary>
		/// The float result is returned to Java by value.
		/// </summary>
		static float n_GetStatusPointsPromotionMultiplierSum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusPointsPromotionMultiplierSum;
		}

		static Delegate? cb_getStatusPointsPromotionMultiplierSum;
		static Delegate GetGetStatusPointsPromotionMultiplierSumHandler ()
		{
			if (cb_getStatusPointsPromotionMultiplierSum == null)
				cb_getStatusPointsPromotionMultiplierSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetStatusPointsPromotionMultiplierSum);
			return cb_getStatusPointsPromotionMultiplierSum;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getStatusPointsPromotionMultiplierSum' and count(parameter)=0]"
		public virtual unsafe float StatusPointsPromotionMultiplierSum {
			[Register ("getStatusPointsPromotionMultiplierSum", "()F", "GetGetStatusPointsPromotionMultiplierSumHandler")]
			get {
				const string __id = "getStatusPointsPromotionMultiplierSum.()F";
				// The Single invoke matches "()F"; it is the same pattern as the other float
				// getter above.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}
		/// <summary>
		/// Converts the managed total-rewards model to a local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetTotalRewardsResponseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TotalRewardsResponseData);
		}

		static Delegate? cb_getTotalRewardsResponseData;
		static Delegate GetGetTotalRewardsResponseDataHandler ()
		{
			if (cb_getTotalRewardsResponseData == null)
				cb_getTotalRewardsResponseData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotalRewardsResponseData);
			return cb_getTotalRewardsResponseData;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getTotalRewardsResponseData' and count(parameter)=0]"
		public virtual unsafe global::Com.Galsazo.One.Reward.Models.TotalRewardsResponseModel TotalRewardsResponseData {
			[Register ("getTotalRewardsResponseData", "()Lcom/galsazo/one/reward/models/TotalRewardsResponseModel;", "GetGetTotalRewardsResponseDataHandler")]
			get {
				const string __id = "getTotalRewardsResponseData.()Lcom/galsazo/one/reward/models/TotalRewardsResponseModel;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Unlike the other model getters, this one is typed as a concrete model class, so
				// GetObject produces a wrapper of that class rather than an interface.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.TotalRewardsResponseModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Returns the managed UserId value to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserId);
		}

		static Delegate? cb_getUserId;
		static Delegate GetGetUserIdHandler ()
		{
			if (cb_getUserId == null)
				cb_getUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserId);
			return cb_getUserId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getUserId' and count(parameter)=0]"
		public virtual unsafe string UserId {
			[Register ("getUserId", "()Ljava/lang/String;", "GetGetUserIdHandler")]
			get {
				const string __id = "getUserId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the user ID string and frees the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Hands the managed Version value back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Version);
		}

		static Delegate? cb_getVersion;
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='getVersion' and count(parameter)=0]"
		public virtual unsafe string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string conversion also releases the local reference returned by the call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// A void callback returns nothing to Java, so it creates no reference and only forwards
		/// the call to the managed override.
		/// </summary>
		static void n_CheckForStatusChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckForStatusChange ();
		}

		static Delegate? cb_checkForStatusChange;
		static Delegate GetCheckForStatusChangeHandler ()
		{
			// Action rather than Func, because the Java method is declared "()V" and returns
			// nothing.
			if (cb_checkForStatusChange == null)
				cb_checkForStatusChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckForStatusChange);
			return cb_checkForStatusChange;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='checkForStatusChange' and count(parameter)=0]"
		[Register ("checkForStatusChange", "()V", "GetCheckForStatusChangeHandler")]
		public virtual unsafe void CheckForStatusChange ()
		{
			const string __id = "checkForStatusChange.()V";
			// The argument pointer is null because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Forwards a Java call to closePopup to the managed ClosePopup override on the wrapper
		/// found for native__this.
		/// </summary>
		static void n_ClosePopup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClosePopup ();
		}

		static Delegate? cb_closePopup;
		static Delegate GetClosePopupHandler ()
		{
			if (cb_closePopup == null)
				cb_closePopup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePopup);
			return cb_closePopup;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='closePopup' and count(parameter)=0]"
		[Register ("closePopup", "()V", "GetClosePopupHandler")]
		public virtual unsafe void ClosePopup ()
		{
			const string __id = "closePopup.()V";
			// A no-argument void invoke; any Java exception it raises comes back to the managed
			// caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Converts the seven Java string references to managed strings in signature order, then
		/// calls the managed Init override. Each conversion uses DoNotTransfer, because the
		/// references belong to the JNI frame that passed them.
		/// </summary>
		static void n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oneRewardUrl, IntPtr native_appKey, IntPtr native_userId, IntPtr native_sessionId, IntPtr native_currency, IntPtr native_platform, IntPtr native_lang)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? oneRewardUrl = JNIEnv.GetString (native_oneRewardUrl, JniHandleOwnership.DoNotTransfer);
			string? appKey = JNIEnv.GetString (native_appKey, JniHandleOwnership.DoNotTransfer);
			string? userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			string? sessionId = JNIEnv.GetString (native_sessionId, JniHandleOwnership.DoNotTransfer);
			string? currency = JNIEnv.GetString (native_currency, JniHandleOwnership.DoNotTransfer);
			string? platform = JNIEnv.GetString (native_platform, JniHandleOwnership.DoNotTransfer);
			string? lang = JNIEnv.GetString (native_lang, JniHandleOwnership.DoNotTransfer);
			__this.Init (oneRewardUrl, appKey, userId, sessionId, currency, platform, lang);
		}

		static Delegate? cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='init' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string oneRewardUrl, string appKey, string userId, string sessionId, string currency, string platform, string lang)
		{
			// The signature lists seven java.lang.String parameters. Their order must match the
			// argument array built below.
			const string __id = "init.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// Each string becomes a JNI local reference that this method owns and must delete in
			// the finally block.
			IntPtr native_oneRewardUrl = JNIEnv.NewString (oneRewardUrl);
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_userId = JNIEnv.NewString (userId);
			IntPtr native_sessionId = JNIEnv.NewString (sessionId);
			IntPtr native_currency = JNIEnv.NewString (currency);
			IntPtr native_platform = JNIEnv.NewString (platform);
			IntPtr native_lang = JNIEnv.NewString (lang);
			try {
				// stackalloc keeps the seven argument slots on the stack only for the length of
				// this call, which is as long as JNI needs them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Index 0 is the first Java parameter. Swapping indices 1 and 2, for example,
				// would pass the user ID as appKey with no error, because both are plain strings.
				__args [0] = new JniArgumentValue (native_oneRewardUrl);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (native_userId);
				__args [3] = new JniArgumentValue (native_sessionId);
				__args [4] = new JniArgumentValue (native_currency);
				__args [5] = new JniArgumentValue (native_platform);
				__args [6] = new JniArgumentValue (native_lang);
				// This call is virtual, so a Java subclass's init override runs in place of the
				// base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block frees every local reference even when the Java call throws.
				// This way, repeated failures do not use up the local reference table.
				JNIEnv.DeleteLocalRef (native_oneRewardUrl);
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_userId);
				JNIEnv.DeleteLocalRef (native_sessionId);
				JNIEnv.DeleteLocalRef (native_currency);
				JNIEnv.DeleteLocalRef (native_platform);
				JNIEnv.DeleteLocalRef (native_lang);
			}
		}
		/// <summary>
		/// native_extraParams may be a null reference. GetObject then yields null, which matches
		/// the nullable extraParams parameter of LogDW.
		/// </summary>
		static void n_LogDW_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_extraParams)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? extraParams = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_extraParams, JniHandleOwnership.DoNotTransfer);
			__this.LogDW (name, extraParams);
		}

		static Delegate? cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_;
		static Delegate GetLogDW_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_LogDW_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_logDW_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='logDW' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("logDW", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetLogDW_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void LogDW (string name, global::Org.Json.JSONObject? extraParams)
		{
			const string __id = "logDW.(Ljava/lang/String;Lorg/json/JSONObject;)V";
			// Only name needs a new local reference. extraParams already has a handle through its
			// wrapper and needs no conversion.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null extraParams is sent as a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue (extraParams == null ? IntPtr.Zero : extraParams.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				// KeepAlive holds the JSONObject wrapper until the call has returned. Without it,
				// the GC could collect the wrapper and release its handle while Java is still
				// using the object.
				GC.KeepAlive (extraParams);
			}
		}
		/// <summary>
		/// Resolves the activity and deeplink from borrowed JNI references and forwards them to the
		/// managed OpenPopup override. A null activity reference becomes a null Activity.
		/// </summary>
		static void n_OpenPopup_Landroid_app_Activity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parentActivity, IntPtr native_deeplink)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? parentActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_parentActivity, JniHandleOwnership.DoNotTransfer);
			string? deeplink = JNIEnv.GetString (native_deeplink, JniHandleOwnership.DoNotTransfer);
			__this.OpenPopup (parentActivity, deeplink);
		}

		static Delegate? cb_openPopup_Landroid_app_Activity_Ljava_lang_String_;
		static Delegate GetOpenPopup_Landroid_app_Activity_Ljava_lang_String_Handler ()
		{
			if (cb_openPopup_Landroid_app_Activity_Ljava_lang_String_ == null)
				cb_openPopup_Landroid_app_Activity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OpenPopup_Landroid_app_Activity_Ljava_lang_String_);
			return cb_openPopup_Landroid_app_Activity_Ljava_lang_String_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='openPopup' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String']]"
		[Register ("openPopup", "(Landroid/app/Activity;Ljava/lang/String;)V", "GetOpenPopup_Landroid_app_Activity_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenPopup (global::Android.App.Activity? parentActivity, string deeplink)
		{
			const string __id = "openPopup.(Landroid/app/Activity;Ljava/lang/String;)V";
			// The deeplink string becomes a local reference that this method owns; the activity is
			// passed through its existing handle.
			IntPtr native_deeplink = JNIEnv.NewString (deeplink);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parentActivity is sent as a zero handle, so Java receives null for the
				// activity argument.
				__args [0] = new JniArgumentValue (parentActivity == null ? IntPtr.Zero : parentActivity.Handle);
				__args [1] = new JniArgumentValue (native_deeplink);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deeplink);
				// Keeps the Activity wrapper reachable until the Java call has finished, so its
				// handle stays valid during openPopup.
				GC.KeepAlive (parentActivity);
			}
		}
		/// <summary>
		/// Forwards a Java call to retrieveOneRewardData to the managed override; there is no value
		/// to return.
		/// </summary>
		static void n_RetrieveOneRewardData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveOneRewardData ();
		}

		static Delegate? cb_retrieveOneRewardData;
		static Delegate GetRetrieveOneRewardDataHandler ()
		{
			if (cb_retrieveOneRewardData == null)
				cb_retrieveOneRewardData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetrieveOneRewardData);
			return cb_retrieveOneRewardData;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='retrieveOneRewardData' and count(parameter)=0]"
		[Register ("retrieveOneRewardData", "()V", "GetRetrieveOneRewardDataHandler")]
		public virtual unsafe void RetrieveOneRewardData ()
		{
			const string __id = "retrieveOneRewardData.()V";
			// Passes no arguments, and the void result needs no cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Forwards a Java call to retrieveTotalRewardsData to the managed override on the wrapper
		/// found for native__this.
		/// </summary>
		static void n_RetrieveTotalRewardsData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.One.Reward.OneReward __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.OneReward> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RetrieveTotalRewardsData ();
		}

		static Delegate? cb_retrieveTotalRewardsData;
		static Delegate GetRetrieveTotalRewardsDataHandler ()
		{
			if (cb_retrieveTotalRewardsData == null)
				cb_retrieveTotalRewardsData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RetrieveTotalRewardsData);
			return cb_retrieveTotalRewardsData;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward']/class[@name='OneReward']/method[@name='retrieveTotalRewardsData' and count(parameter)=0]"
		[Register ("retrieveTotalRewardsData", "()V", "GetRetrieveTotalRewardsDataHandler")]
		public virtual unsafe void RetrieveTotalRewardsData ()
		{
			const string __id = "retrieveTotalRewardsData.()V";
			// This is a virtual invoke, so a Java subclass override of retrieveTotalRewardsData is
			// the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
