/*
 * Declares the managed view of a Java callback with one method, Pass, which receives an Event.
 * When Java hands over an object that is not a managed implementation, the runtime wraps it in
 * IEventCallbackInvoker. The invoker checks the object's class and calls pass on it through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventCallback']"
	[global::Android.Runtime.Register ("com/galsazo/events/EventCallback", "", "Com.Galsazo.Events.IEventCallbackInvoker")]
	public interface IEventCallback : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventCallback']/method[@name='pass' and count(parameter)=1 and parameter[1][@type='com.galsazo.events.Event']]"
		[global::Android.Runtime.Register ("pass", "(Lcom/galsazo/events/Event;)V", "GetPass_Lcom_galsazo_events_Event_Handler:Com.Galsazo.Events.IEventCallbackInvoker, OneReward.Android.Bindings")]
		void Pass (global::Com.Galsazo.Events.Event e);
	}

	[global::Android.Runtime.Register ("com/galsazo/events/EventCallback", DoNotGenerateAcw=true)]
	internal class IEventCallbackInvoker : global::Java.Lang.Object, IEventCallback {

		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galsazo/events/EventCallback", typeof (IEventCallbackInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not of the interface. It is
		/// used for method lookup and released in Dispose.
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

		public static new IEventCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming both classes, when the handle does not implement
			// the Java interface; this happens before the base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galsazo.events.EventCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference once and zeroes it, so a repeated Dispose does
			// not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is therefore promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_pass_Lcom_galsazo_events_Event_;
#pragma warning disable 0169
		static Delegate GetPass_Lcom_galsazo_events_Event_Handler ()
		{
			if (cb_pass_Lcom_galsazo_events_Event_ == null)
				cb_pass_Lcom_galsazo_events_Event_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Pass_Lcom_galsazo_events_Event_);
			return cb_pass_Lcom_galsazo_events_Event_;
		}

		static void n_Pass_Lcom_galsazo_events_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Galsazo.Events.IEventCallback __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.IEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galsazo.Events.Event e = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Pass (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of pass on the object's own class. It is looked up on the first call and
		/// reused by this instance afterwards.
		/// </summary>
		IntPtr id_pass_Lcom_galsazo_events_Event_;

		public unsafe void Pass (global::Com.Galsazo.Events.Event e)
		{
			if (id_pass_Lcom_galsazo_events_Event_ == IntPtr.Zero)
				id_pass_Lcom_galsazo_events_Event_ = JNIEnv.GetMethodID (class_ref, "pass", "(Lcom/galsazo/events/Event;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e == null ? IntPtr.Zero : e.Handle);
			JNIEnv.CallVoidMethod  (Handle, id_pass_Lcom_galsazo_events_Event_, __args);
		}

	}
}
