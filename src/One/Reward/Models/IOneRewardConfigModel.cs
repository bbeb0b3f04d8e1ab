/*
 * Binds a Java interface for configuration values. These are a widget URL, the status points given
 * to new users, retry settings, a cap on reward credits, a list of status brackets, and three Tr
 * settings. IOneRewardConfigModelInvoker wraps a Java implementation that has no managed peer. It
 * checks the type in Validate, keeps a global reference to the runtime class, and looks up each
 * getter's method ID on its first read. Every property read calls into Java again, so values are
 * never cached on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IOneRewardConfigModel", "", "Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker")]
	public interface IOneRewardConfigModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getCdnWebsiteUrl' and count(parameter)=0]"
		string CdnWebsiteUrl {
			[global::Android.Runtime.Register ("getCdnWebsiteUrl", "()Ljava/lang/String;", "GetGetCdnWebsiteUrlHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getNewUserStatusPoints' and count(parameter)=0]"
		int NewUserStatusPoints {
			// A plain int read straight from Java.
			[global::Android.Runtime.Register ("getNewUserStatusPoints", "()I", "GetGetNewUserStatusPointsHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getRetryBackoff' and count(parameter)=0]"
		int RetryBackoff {
			// An int whose unit is set by the Java side.
			[global::Android.Runtime.Register ("getRetryBackoff", "()I", "GetGetRetryBackoffHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getRewardCreditsCap' and count(parameter)=0]"
		int RewardCreditsCap {
			// The example prints this cap next to the capped flag that GetRewardCreditsForAmount
			// reports.
			[global::Android.Runtime.Register ("getRewardCreditsCap", "()I", "GetGetRewardCreditsCapHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getStatusChangeRetryCount' and count(parameter)=0]"
		int StatusChangeRetryCount {
			// Returned as given, with no range check on the managed side.
			[global::Android.Runtime.Register ("getStatusChangeRetryCount", "()I", "GetGetStatusChangeRetryCountHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getStatuses' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IStatusBracketModel> Statuses {
			// Java declares List here, unlike the ArrayList of Rates; both arrive as IList.
			[global::Android.Runtime.Register ("getStatuses", "()Ljava/util/List;", "GetGetStatusesHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrApiKey' and count(parameter)=0]"
		string TrApiKey {
			// Holds configuration text supplied by the Java side; the binding only passes it
			// through.
			[global::Android.Runtime.Register ("getTrApiKey", "()Ljava/lang/String;", "GetGetTrApiKeyHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrUrl' and count(parameter)=0]"
		string TrUrl {
			[global::Android.Runtime.Register ("getTrUrl", "()Ljava/lang/String;", "GetGetTrUrlHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardConfigModel']/method[@name='getTrVersion' and count(parameter)=0]"
		string TrVersion {
			[global::Android.Runtime.Register ("getTrVersion", "()Ljava/lang/String;", "GetGetTrVersionHandler:Com.Galsazo.One.Reward.Models.IOneRewardConfigModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	/// <summary>
	/// Invoker used when a Java object implementing IOneRewardConfigModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IOneRewardConfigModel", DoNotGenerateAcw=true)]
	internal class IOneRewardConfigModelInvoker : global::Java.Lang.Object, IOneRewardConfigModel {

		/// <summary>
		/// Holds the interface class that each wrapped handle is validated against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IOneRewardConfigModel", typeof (IOneRewardConfigModelInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own runtime class, so the getters are looked
		/// up on the actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Used only for the instance check, not for method lookups.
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
		/// Runs before the base constructor, so a handle of the wrong type throws instead of being
		/// wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IOneRewardConfigModel"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once and zeroes it, so a later Dispose finds nothing to
		/// free.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the object's class into a global reference that lives until Dispose, and frees the
		/// temporary local one.
		/// </summary>
		public IOneRewardConfigModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Starts at zero. The first read looks up the ID against class_ref and later reads reuse
		/// it.
		/// </summary>
		IntPtr id_getCdnWebsiteUrl;
		public unsafe string CdnWebsiteUrl {
			get {
				if (id_getCdnWebsiteUrl == IntPtr.Zero)
					id_getCdnWebsiteUrl = JNIEnv.GetMethodID (class_ref, "getCdnWebsiteUrl", "()Ljava/lang/String;");
				// GetString frees the returned local reference; a Java null becomes a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCdnWebsiteUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getNewUserStatusPoints;
		public unsafe int NewUserStatusPoints {
			get {
				if (id_getNewUserStatusPoints == IntPtr.Zero)
					id_getNewUserStatusPoints = JNIEnv.GetMethodID (class_ref, "getNewUserStatusPoints", "()I");
				// A primitive int, so there is no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getNewUserStatusPoints);
			}
		}

		IntPtr id_getRetryBackoff;
		public unsafe int RetryBackoff {
			get {
				if (id_getRetryBackoff == IntPtr.Zero)
					id_getRetryBackoff = JNIEnv.GetMethodID (class_ref, "getRetryBackoff", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getRetryBackoff);
			}
		}

		IntPtr id_getRewardCreditsCap;
		public unsafe int RewardCreditsCap {
			get {
				if (id_getRewardCreditsCap == IntPtr.Zero)
					id_getRewardCreditsCap = JNIEnv.GetMethodID (class_ref, "getRewardCreditsCap", "()I");
				// Read again on every access, so a change made on the Java side shows up on the
				// next read.
				return JNIEnv.CallIntMethod (Handle, id_getRewardCreditsCap);
			}
		}

		IntPtr id_getStatusChangeRetryCount;
		public unsafe int StatusChangeRetryCount {
			get {
				if (id_getStatusChangeRetryCount == IntPtr.Zero)
					id_getStatusChangeRetryCount = JNIEnv.GetMethodID (class_ref, "getStatusChangeRetryCount", "()I");
				// Uses the same cached-ID path as the other int getters.
				return JNIEnv.CallIntMethod (Handle, id_getStatusChangeRetryCount);
			}
		}

		IntPtr id_getStatuses;
		public unsafe global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IStatusBracketModel> Statuses {
			get {
				if (id_getStatuses == IntPtr.Zero)
					id_getStatuses = JNIEnv.GetMethodID (class_ref, "getStatuses", "()Ljava/util/List;");
				// Wraps the Java List in place without copying it. The example enumerates it once
				// with Select.
				return global::Android.Runtime.JavaList<global::Com.Galsazo.One.Reward.Models.IStatusBracketModel>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getStatuses), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTrApiKey;
		public unsafe string TrApiKey {
			get {
				if (id_getTrApiKey == IntPtr.Zero)
					id_getTrApiKey = JNIEnv.GetMethodID (class_ref, "getTrApiKey", "()Ljava/lang/String;");
				// Each read calls into Java and returns a new managed string; only the method ID
				// is kept.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrApiKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTrUrl;
		public unsafe string TrUrl {
			get {
				if (id_getTrUrl == IntPtr.Zero)
					id_getTrUrl = JNIEnv.GetMethodID (class_ref, "getTrUrl", "()Ljava/lang/String;");
				// A string getter like the others, with its own cached ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getTrVersion;
		public unsafe string TrVersion {
			get {
				if (id_getTrVersion == IntPtr.Zero)
					id_getTrVersion = JNIEnv.GetMethodID (class_ref, "getTrVersion", "()Ljava/lang/String;");
				// Returned as a string; the binding does no parsing.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTrVersion), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
