/*
 * Binds a Java interface for exchange-rate data. It turns an amount into reward credits,
 * optionally reporting through a BoolWrapper whether the result was capped, and into status
 * points. It also exposes a currency, a raw expiration value, two separate expiry flags, and one
 * bonus-multiplier model each for reward credits and status points. IExchangeRateModelInvoker
 * wraps a Java implementation that has no managed peer. It checks the type, keeps a global
 * reference to the runtime class, and caches each method ID on first use. Both overloads of
 * GetRewardCreditsForAmount map to the same Java name but have separate signatures and separate
 * cached IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IExchangeRateModel", "", "Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker")]
	public interface IExchangeRateModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCreditsForAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getRewardCreditsForAmount", "(F)I", "GetGetRewardCreditsForAmount_FHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetRewardCreditsForAmount (float amount);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCreditsForAmount' and count(parameter)=2 and parameter[1][@type='java.lang.Float'] and parameter[2][@type='com.galsazo.one.reward.models.BoolWrapper']]"
		[global::Android.Runtime.Register ("getRewardCreditsForAmount", "(FLcom/galsazo/one/reward/models/BoolWrapper;)I", "GetGetRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_Handler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetRewardCreditsForAmount (float amount, global::Com.Galsazo.One.Reward.Models.BoolWrapper capped);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getStatusPointsForAmount' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getStatusPointsForAmount", "(F)I", "GetGetStatusPointsForAmount_FHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
		int GetStatusPointsForAmount (float amount);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getCurrency' and count(parameter)=0]"
		string Currency {
			// Strings from Java may be null; the binding does not replace null with a default.
			[global::Android.Runtime.Register ("getCurrency", "()Ljava/lang/String;", "GetGetCurrencyHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getExpiration' and count(parameter)=0]"
		long Expiration {
			// Raw Java long; its unit and epoch are set by the Java side.
			[global::Android.Runtime.Register ("getExpiration", "()J", "GetGetExpirationHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='isExchangeRateExpired' and count(parameter)=0]"
		bool IsExchangeRateExpired {
			[global::Android.Runtime.Register ("isExchangeRateExpired", "()Z", "GetIsExchangeRateExpiredHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='isExpired' and count(parameter)=0]"
		bool IsExpired {
			[global::Android.Runtime.Register ("isExpired", "()Z", "GetIsExpiredHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getRewardCredits' and count(parameter)=0]"
		global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel RewardCredits {
			// Both RewardCredits and StatusPoints return the same IBonusMultiplierModel type, one
			// instance per kind of points.
			[global::Android.Runtime.Register ("getRewardCredits", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;", "GetGetRewardCreditsHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IExchangeRateModel']/method[@name='getStatusPoints' and count(parameter)=0]"
		global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel StatusPoints {
			[global::Android.Runtime.Register ("getStatusPoints", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;", "GetGetStatusPointsHandler:Com.Galsazo.One.Reward.Models.IExchangeRateModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	/// <summary>
	/// Invoker used when a Java object implementing IExchangeRateModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IExchangeRateModel", DoNotGenerateAcw=true)]
	internal class IExchangeRateModelInvoker : global::Java.Lang.Object, IExchangeRateModel {

		/// <summary>
		/// Carries the interface class that Validate compares each incoming handle against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IExchangeRateModel", typeof (IExchangeRateModelInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own runtime class, so the getters are looked
		/// up on the actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Used only by Validate. Calls go through class_ref, the object's actual runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Evaluated before the base constructor runs, so a mismatched object throws
		/// InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IExchangeRateModel"));
			return handle;
		}

		/// <summary>
		/// The class reference is freed before base disposal and zeroed, so repeated Dispose calls
		/// delete it only once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local reference from GetObjectClass is turned into a global one kept until Dispose,
		/// then the local one is deleted right away.
		/// </summary>
		public IExchangeRateModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getRewardCreditsForAmount_F;
		public unsafe int GetRewardCreditsForAmount (float amount)
		{
			if (id_getRewardCreditsForAmount_F == IntPtr.Zero)
				id_getRewardCreditsForAmount_F = JNIEnv.GetMethodID (class_ref, "getRewardCreditsForAmount", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (amount);
			return JNIEnv.CallIntMethod (Handle, id_getRewardCreditsForAmount_F, __args);
		}

		/// <summary>
		/// Cache for the two-argument overload, whose signature includes the BoolWrapper type, so
		/// the two overloads never share an ID.
		/// </summary>
		IntPtr id_getRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_;
		public unsafe int GetRewardCreditsForAmount (float amount, global::Com.Galsazo.One.Reward.Models.BoolWrapper capped)
		{
			if (id_getRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_ == IntPtr.Zero)
				id_getRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_ = JNIEnv.GetMethodID (class_ref, "getRewardCreditsForAmount", "(FLcom/galsazo/one/reward/models/BoolWrapper;)I");
			// Two JNI arguments: the amount as a Java float and the wrapper's Java reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (amount);
			// A null capped is passed as a Java null; what the Java method does with it is decided
			// on the Java side.
			__args [1] = new JValue ((capped == null) ? IntPtr.Zero : capped.Handle);
			var __ret = JNIEnv.CallIntMethod (Handle, id_getRewardCreditsForAmount_FLcom_galsazo_one_reward_models_BoolWrapper_, __args);
			// Keeps capped reachable until the Java call returns. Without this, the collector
			// could release the wrapper, and the reference it holds, once Handle has been read.
			GC.KeepAlive (capped);
			return __ret;
		}

		IntPtr id_getStatusPointsForAmount_F;
		/// <summary>
		/// Same call pattern as the credits method, but with its own cached ID and no capped flag.
		/// </summary>
		public unsafe int GetStatusPointsForAmount (float amount)
		{
			if (id_getStatusPointsForAmount_F == IntPtr.Zero)
				id_getStatusPointsForAmount_F = JNIEnv.GetMethodID (class_ref, "getStatusPointsForAmount", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (amount);
			return JNIEnv.CallIntMethod (Handle, id_getStatusPointsForAmount_F, __args);
		}

		IntPtr id_getCurrency;
		public unsafe string Currency {
			get {
				if (id_getCurrency == IntPtr.Zero)
					id_getCurrency = JNIEnv.GetMethodID (class_ref, "getCurrency", "()Ljava/lang/String;");
				// GetString converts the Java string and frees the local reference, so each read
				// makes a new managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCurrency), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExpiration;
		public unsafe long Expiration {
			get {
				if (id_getExpiration == IntPtr.Zero)
					id_getExpiration = JNIEnv.GetMethodID (class_ref, "getExpiration", "()J");
				// Returned without conversion.
				return JNIEnv.CallLongMethod (Handle, id_getExpiration);
			}
		}

		IntPtr id_isExchangeRateExpired;
		/// <summary>
		/// Calls isExchangeRateExpired. That is a separate Java method from isExpired below, and
		/// this code does not relate the two.
		/// </summary>
		public unsafe bool IsExchangeRateExpired {
			get {
				if (id_isExchangeRateExpired == IntPtr.Zero)
					id_isExchangeRateExpired = JNIEnv.GetMethodID (class_ref, "isExchangeRateExpired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isExchangeRateExpired);
			}
		}

		IntPtr id_isExpired;
		/// <summary>
		/// Has its own cached ID and makes its own Java call on every read.
		/// </summary>
		public unsafe bool IsExpired {
			get {
				if (id_isExpired == IntPtr.Zero)
					id_isExpired = JNIEnv.GetMethodID (class_ref, "isExpired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isExpired);
			}
		}

		IntPtr id_getRewardCredits;
		public unsafe global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel RewardCredits {
			get {
				if (id_getRewardCredits == IntPtr.Zero)
					id_getRewardCredits = JNIEnv.GetMethodID (class_ref, "getRewardCredits", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;");
				// GetObject returns the existing managed peer, or else builds an
				// IBonusMultiplierModelInvoker. It also takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel> (JNIEnv.CallObjectMethod (Handle, id_getRewardCredits), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getStatusPoints;
		public unsafe global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel StatusPoints {
			get {
				if (id_getStatusPoints == IntPtr.Zero)
					id_getStatusPoints = JNIEnv.GetMethodID (class_ref, "getStatusPoints", "()Lcom/galsazo/one/reward/models/IBonusMultiplierModel;");
				// Returns the status-points model through the same path as RewardCredits, with its
				// own cached ID.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IBonusMultiplierModel> (JNIEnv.CallObjectMethod (Handle, id_getStatusPoints), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
