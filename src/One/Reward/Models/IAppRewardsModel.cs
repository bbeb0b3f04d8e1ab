/*
 * Binds a Java interface with two long-valued getters, and supplies an invoker class that wraps
 * Java objects implementing it when they reach managed code without a managed peer. The invoker is
 * created in a fixed order. First, Validate checks the handle against the interface class. Then
 * the constructor pins a global reference to the object's own runtime class. Each getter resolves
 * its method ID against that class on first use, caches it in the instance and calls through JNI.
 * Dispose releases the pinned class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IAppRewardsModel", "", "Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker")]
	public interface IAppRewardsModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']/method[@name='getLevelUpStatusPoints' and count(parameter)=0]"
		long LevelUpStatusPoints {
			// Java long maps to C# long, so the full 64-bit range comes through.
			[global::Android.Runtime.Register ("getLevelUpStatusPoints", "()J", "GetGetLevelUpStatusPointsHandler:Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IAppRewardsModel']/method[@name='getStatusPointsPerLevelUp' and count(parameter)=0]"
		long StatusPointsPerLevelUp {
			[global::Android.Runtime.Register ("getStatusPointsPerLevelUp", "()J", "GetGetStatusPointsPerLevelUpHandler:Com.Galsazo.One.Reward.Models.IAppRewardsModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	/// <summary>
	/// Invoker used when a Java object implementing IAppRewardsModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IAppRewardsModel", DoNotGenerateAcw=true)]
	internal class IAppRewardsModelInvoker : global::Java.Lang.Object, IAppRewardsModel {

		/// <summary>
		/// Keyed to the Java interface name, so java_class_ref and the type check in Validate both
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IAppRewardsModel", typeof (IAppRewardsModelInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own runtime class, so the getters are looked
		/// up on the actual implementation.
		/// </summary>
		IntPtr class_ref;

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

		static IntPtr Validate (IntPtr handle)
		{
			// On a mismatch the exception message names the object's actual Java class, taken from
			// the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IAppRewardsModel"));
			return handle;
		}

		/// <summary>
		/// Frees only the class reference this invoker created itself, and leaves the object handle
		/// to base.Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong type throws before
		/// any wrapper takes ownership of it.
		/// </summary>
		public IAppRewardsModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete implementing class, not the interface, and the
			// global copy outlives the current JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getLevelUpStatusPoints;
		public unsafe long LevelUpStatusPoints {
			get {
				// A zero ID means not yet resolved, so each invoker instance does one lookup on
				// its first read and reuses the ID afterwards.
				if (id_getLevelUpStatusPoints == IntPtr.Zero)
					id_getLevelUpStatusPoints = JNIEnv.GetMethodID (class_ref, "getLevelUpStatusPoints", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLevelUpStatusPoints);
			}
		}

		IntPtr id_getStatusPointsPerLevelUp;
		public unsafe long StatusPointsPerLevelUp {
			get {
				// Follows the same lazy, per-instance ID caching as LevelUpStatusPoints, with its
				// own separate field.
				if (id_getStatusPointsPerLevelUp == IntPtr.Zero)
					id_getStatusPointsPerLevelUp = JNIEnv.GetMethodID (class_ref, "getStatusPointsPerLevelUp", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getStatusPointsPerLevelUp);
			}
		}
	}
}
