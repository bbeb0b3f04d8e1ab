/*
 * Lets C# code read the two float values of a Java object that implements a Java interface.
 * Register attributes tie each property to its Java getter and JNI signature. The invoker wraps a
 * handle to such an object. Its constructor checks the handle against the interface and keeps a
 * global reference to the object's runtime class. Each getter resolves its method id there on
 * first use and calls it through JNIEnv, and Dispose frees that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IPricePointModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IPricePointModel", "", "Com.Galsazo.One.Reward.Models.IPricePointModelInvoker")]
	public interface IPricePointModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IPricePointModel']/method[@name='getPrice' and count(parameter)=0]"
		float Price {
			[global::Android.Runtime.Register ("getPrice", "()F", "GetGetPriceHandler:Com.Galsazo.One.Reward.Models.IPricePointModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IPricePointModel']/method[@name='getRate' and count(parameter)=0]"
		float Rate {
			[global::Android.Runtime.Register ("getRate", "()F", "GetGetRateHandler:Com.Galsazo.One.Reward.Models.IPricePointModelInvoker, OneReward.Android.Bindings")]
			get;
		}
	}

	/// <summary>
	/// Invoker used when a Java object implementing IPricePointModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IPricePointModel", DoNotGenerateAcw=true)]
	internal class IPricePointModelInvoker : global::Java.Lang.Object, IPricePointModel {

		/// <summary>
		/// Built once for the type. Here it only supplies the interface's class to Validate and the
		/// managed type to ThresholdType; the getters call through class_ref and their own ids
		/// instead.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IPricePointModel", typeof (IPricePointModelInvoker));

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

		/// <summary>
		/// Runs as the argument of the base constructor, so a handle of another class throws
		/// InvalidCastException before the base takes it over. The message names the object's
		/// actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IPricePointModel"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete makes a second Dispose skip it rather than free
			// the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPricePointModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame, so it
			// is promoted to a global one and the local is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getPrice;
		public unsafe float Price {
			get {
				// Zero means not looked up yet. The id is cached per instance, so each new invoker
				// makes one GetMethodID call before its first result.
				if (id_getPrice == IntPtr.Zero)
					id_getPrice = JNIEnv.GetMethodID (class_ref, "getPrice", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getPrice);
			}
		}

		IntPtr id_getRate;
		public unsafe float Rate {
			get {
				if (id_getRate == IntPtr.Zero)
					id_getRate = JNIEnv.GetMethodID (class_ref, "getRate", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getRate);
			}
		}
	}
}
