/*
 * Binds a Java interface that gives, for a price, a base rate as a boxed Java Float and an int
 * value, along with a float multiplier and a list of price points. When a Java implementation
 * reaches managed code with no managed peer, IBonusMultiplierModelInvoker wraps it. Its
 * constructor first checks the object's type, then keeps a global reference to the object's
 * runtime class. Each member looks up its Java method ID on the first call, stores it in a field
 * and then calls through JNIEnv. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IBonusMultiplierModel", "", "Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker")]
	public interface IBonusMultiplierModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getBaseRateForPrice' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getBaseRateForPrice", "(F)Ljava/lang/Float;", "GetGetBaseRateForPrice_FHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
		global::Java.Lang.Float GetBaseRateForPrice (float price);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getValueForPrice' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
		[global::Android.Runtime.Register ("getValueForPrice", "(F)I", "GetGetValueForPrice_FHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
		int GetValueForPrice (float price);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getBonusMultiplier' and count(parameter)=0]"
		float BonusMultiplier {
			// Read through the IBonusMultiplierModelInvoker handlers named in these attributes
			// when the object is implemented in Java.
			[global::Android.Runtime.Register ("getBonusMultiplier", "()F", "GetGetBonusMultiplierHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IBonusMultiplierModel']/method[@name='getRates' and count(parameter)=0]"
		global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IPricePointModel> Rates {
			// Java declares an ArrayList here; it is exposed as IList of wrapped IPricePointModel
			// items.
			[global::Android.Runtime.Register ("getRates", "()Ljava/util/ArrayList;", "GetGetRatesHandler:Com.Galsazo.One.Reward.Models.IBonusMultiplierModelInvoker, OneReward.Android.Bindings")]
			get;
		}

	}

	/// <summary>
	/// Invoker used when a Java object implementing IBonusMultiplierModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IBonusMultiplierModel", DoNotGenerateAcw=true)]
	internal class IBonusMultiplierModelInvoker : global::Java.Lang.Object, IBonusMultiplierModel {

		/// <summary>
		/// Shared by every instance; it supplies the interface class that Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IBonusMultiplierModel", typeof (IBonusMultiplierModelInvoker));

		/// <summary>
		/// Per-instance global reference to the object's own runtime class, so the getters are looked
		/// up on the actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's own class, used only for the instance check. Method lookups use the
		/// per-instance class_ref instead.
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
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before any wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IBonusMultiplierModel"));
			return handle;
		}

		/// <summary>
		/// The reference is zeroed after deletion, so a second Dispose does not delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBonusMultiplierModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. Promoting it to a global one lets it
			// outlive this call, and the local reference is then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Zero until the first call; because class_ref differs per instance, each wrapper looks
		/// the ID up again.
		/// </summary>
		IntPtr id_getBaseRateForPrice_F;
		public unsafe global::Java.Lang.Float GetBaseRateForPrice (float price)
		{
			if (id_getBaseRateForPrice_F == IntPtr.Zero)
				id_getBaseRateForPrice_F = JNIEnv.GetMethodID (class_ref, "getBaseRateForPrice", "(F)Ljava/lang/Float;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (price);
			// The boxed Float may be a Java null. GetObject takes ownership of the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getBaseRateForPrice_F, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getValueForPrice_F;
		public unsafe int GetValueForPrice (float price)
		{
			if (id_getValueForPrice_F == IntPtr.Zero)
				id_getValueForPrice_F = JNIEnv.GetMethodID (class_ref, "getValueForPrice", "(F)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (price);
			// A primitive int comes back directly, with no wrapper and no reference to free.
			return JNIEnv.CallIntMethod (Handle, id_getValueForPrice_F, __args);
		}

		IntPtr id_getBonusMultiplier;
		public unsafe float BonusMultiplier {
			get {
				if (id_getBonusMultiplier == IntPtr.Zero)
					id_getBonusMultiplier = JNIEnv.GetMethodID (class_ref, "getBonusMultiplier", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getBonusMultiplier);
			}
		}

		IntPtr id_getRates;
		public unsafe global::System.Collections.Generic.IList<global::Com.Galsazo.One.Reward.Models.IPricePointModel> Rates {
			get {
				if (id_getRates == IntPtr.Zero)
					id_getRates = JNIEnv.GetMethodID (class_ref, "getRates", "()Ljava/util/ArrayList;");
				// Wraps the returned ArrayList without copying it. Each item comes out as an
				// IPricePointModel.
				return global::Android.Runtime.JavaList<global::Com.Galsazo.One.Reward.Models.IPricePointModel>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRates), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
