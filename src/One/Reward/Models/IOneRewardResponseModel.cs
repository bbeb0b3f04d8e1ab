/*
 * Binds a Java interface whose only member returns the configuration object.
 * IOneRewardResponseModelInvoker wraps a Java implementation that has no managed peer. It checks
 * the handle's type, keeps a global reference to the runtime class, and looks up getConfig on the
 * first read. The returned configuration is itself resolved to a managed wrapper, so reading it
 * leads into the config binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardResponseModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IOneRewardResponseModel", "", "Com.Galsazo.One.Reward.Models.IOneRewardResponseModelInvoker")]
	public interface IOneRewardResponseModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IOneRewardResponseModel']/method[@name='getConfig' and count(parameter)=0]"
		global::Com.Galsazo.One.Reward.Models.IOneRewardConfigModel Config {
			[global::Android.Runtime.Register ("getConfig", "()Lcom/galsazo/one/reward/models/IOneRewardConfigModel;", "GetGetConfigHandler:Com.Galsazo.One.Reward.Models.IOneRewardResponseModelInvoker, OneReward.Android.Bindings")]
			get;
		}
	}

	/// <summary>
	/// Invoker used when a Java object implementing IOneRewardResponseModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IOneRewardResponseModel", DoNotGenerateAcw=true)]
	internal class IOneRewardResponseModelInvoker : global::Java.Lang.Object, IOneRewardResponseModel {

		/// <summary>
		/// Supplies the interface class for the type check in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IOneRewardResponseModel", typeof (IOneRewardResponseModelInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own runtime class, so the getters are looked
		/// up on the actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Only for validating handles; getConfig is looked up through class_ref.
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

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the actual Java class, when the handle does not
			// implement this interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IOneRewardResponseModel"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is freed and zeroed, so disposing twice does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOneRewardResponseModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class's local reference is promoted to a global one held until Dispose, then the
			// local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached per instance after the first lookup.
		/// </summary>
		IntPtr id_getConfig;
		public unsafe global::Com.Galsazo.One.Reward.Models.IOneRewardConfigModel Config {
			get {
				if (id_getConfig == IntPtr.Zero)
					id_getConfig = JNIEnv.GetMethodID (class_ref, "getConfig", "()Lcom/galsazo/one/reward/models/IOneRewardConfigModel;");
				// Each read calls getConfig again and resolves a wrapper through GetObject. The
				// example reads it once into a local and reuses it.
				return global::Java.Lang.Object.GetObject<global::Com.Galsazo.One.Reward.Models.IOneRewardConfigModel> (JNIEnv.CallObjectMethod (Handle, id_getConfig), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
