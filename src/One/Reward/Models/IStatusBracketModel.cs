/*
 * Exposes the two int values of a Java object implementing a Java interface to C#. The interface
 * binds each property to a Java getter by name and JNI signature, and the invoker holds a handle
 * to such an object. Construction validates the handle against the interface class and pins the
 * object's runtime class as a global reference. The getters resolve their method ids against that
 * class lazily and call them through JNIEnv, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IStatusBracketModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IStatusBracketModel", "", "Com.Galsazo.One.Reward.Models.IStatusBracketModelInvoker")]
	public interface IStatusBracketModel : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IStatusBracketModel']/method[@name='getMinStatusPoints' and count(parameter)=0]"
		int MinStatusPoints {
			[global::Android.Runtime.Register ("getMinStatusPoints", "()I", "GetGetMinStatusPointsHandler:Com.Galsazo.One.Reward.Models.IStatusBracketModelInvoker, OneReward.Android.Bindings")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='IStatusBracketModel']/method[@name='getStatusId' and count(parameter)=0]"
		int StatusId {
			[global::Android.Runtime.Register ("getStatusId", "()I", "GetGetStatusIdHandler:Com.Galsazo.One.Reward.Models.IStatusBracketModelInvoker, OneReward.Android.Bindings")]
			get;
		}
	}

	/// <summary>
	/// Invoker used when a Java object implementing IStatusBracketModel reaches managed code without a managed
	/// peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/IStatusBracketModel", DoNotGenerateAcw=true)]
	internal class IStatusBracketModelInvoker : global::Java.Lang.Object, IStatusBracketModel {

		/// <summary>
		/// Only consulted for the interface's class in Validate and for ThresholdType; the property
		/// calls go through class_ref and their own cached ids.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/one/reward/models/IStatusBracketModel", typeof (IStatusBracketModelInvoker));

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
			// Evaluated inside the base constructor call, so a handle whose object doesn't
			// implement the interface throws InvalidCastException before the base wraps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.one.reward.models.IStatusBracketModel"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is cleared after it is deleted, so repeated Dispose calls free it only
			// once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStatusBracketModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference, valid only in the current JNI frame.
			// Promoting it to a global one lets later getter calls use it, and the local is then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getMinStatusPoints;
		public unsafe int MinStatusPoints {
			get {
				// IntPtr.Zero marks an id not yet resolved; after the first call the id stays
				// cached on this instance.
				if (id_getMinStatusPoints == IntPtr.Zero)
					id_getMinStatusPoints = JNIEnv.GetMethodID (class_ref, "getMinStatusPoints", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMinStatusPoints);
			}
		}

		IntPtr id_getStatusId;
		public unsafe int StatusId {
			get {
				if (id_getStatusId == IntPtr.Zero)
					id_getStatusId = JNIEnv.GetMethodID (class_ref, "getStatusId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getStatusId);
			}
		}
	}
}
