/*
 * Wraps a Java dispatcher through which managed code registers or removes an IEventCallback under
 * a type string and hands Event objects to dispatchEvent. Each public method packs its arguments
 * into JNI values and calls the Java method through _members. It then releases temporary strings
 * and keeps managed wrappers alive until the call returns. The matching n_ methods and
 * Get...Handler factories let Java calls on a managed subclass reach the C# overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']"
	[global::Android.Runtime.Register ("com/galsazo/events/EventDispatcher", DoNotGenerateAcw=true)]
	public class EventDispatcher : global::Java.Lang.Object {

		/// <summary>
		/// Entry-point delegates, one per overridable method, each created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		static Delegate cb_dispatchEvent_Lcom_galsazo_events_Event_;
		static Delegate cb_removeEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// As in Event, these mark this class as the binding boundary. Calls made on a managed
		/// subclass therefore reach the Java implementation non-virtually instead of looping back
		/// through its own overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']/constructor[@name='EventDispatcher' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EventDispatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so a null argument pointer is passed to both
			// creation steps. SetHandle, between them, adopts the new object's local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetAddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler ()
		{
			if (cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ == null)
				cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_);
			return cb_addEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		}

		/// <summary>
		/// Reached from Java when addEventListener runs on a managed subclass. Both Java arguments
		/// are read with DoNotTransfer because Java still owns those references for the call. The
		/// C# override then receives a managed string and a callback wrapper.
		/// </summary>
		static void n_AddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native__callback)
		{
			global::Com.Galsazo.Events.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// If the Java object is not a managed implementation, the runtime wraps it in
			// IEventCallbackInvoker, which the interface's Register attribute names.
			global::Com.Galsazo.Events.IEventCallback @callback = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.IEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AddEventListener (type, @callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']/method[@name='addEventListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galsazo.events.EventCallback']]"
		[Register ("addEventListener", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V", "GetAddEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler")]
		public virtual unsafe void AddEventListener (string type, global::Com.Galsazo.Events.IEventCallback callback)
		{
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				const string __id = "addEventListener.(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				// Because of this cast, a callback must derive from Java.Lang.Object; a class that
				// only implements IEventCallback throws InvalidCastException here. A null callback
				// is passed as a null Java reference.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the local string reference is not
				// leaked.
				JNIEnv.DeleteLocalRef (native_type);
				// Keeps the callback wrapper alive until Java has received its handle.
				GC.KeepAlive (callback);
			}
		}

		static Delegate GetDispatchEvent_Lcom_galsazo_events_Event_Handler ()
		{
			if (cb_dispatchEvent_Lcom_galsazo_events_Event_ == null)
				cb_dispatchEvent_Lcom_galsazo_events_Event_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchEvent_Lcom_galsazo_events_Event_);
			return cb_dispatchEvent_Lcom_galsazo_events_Event_;
		}

		static void n_DispatchEvent_Lcom_galsazo_events_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Galsazo.Events.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event arrives as a reference borrowed for this call. GetObject returns the
			// existing wrapper or creates one without taking ownership.
			global::Com.Galsazo.Events.Event e = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.DispatchEvent (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']/method[@name='dispatchEvent' and count(parameter)=1 and parameter[1][@type='com.galsazo.events.Event']]"
		[Register ("dispatchEvent", "(Lcom/galsazo/events/Event;)V", "GetDispatchEvent_Lcom_galsazo_events_Event_Handler")]
		public virtual unsafe void DispatchEvent (global::Com.Galsazo.Events.Event e)
		{
			const string __id = "dispatchEvent.(Lcom/galsazo/events/Event;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null event is sent to Java as a null reference, and the Java method decides how to
			// handle it.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds e alive until the Java call has returned, so its handle is not released while
			// Java uses it.
			GC.KeepAlive (e);
		}

		static Delegate GetRemoveEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler ()
		{
			if (cb_removeEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ == null)
				cb_removeEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_);
			return cb_removeEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_;
		}

		static void n_RemoveEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native__callback)
		{
			global::Com.Galsazo.Events.EventDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.EventDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Galsazo.Events.IEventCallback @callback = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.IEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			// Mirrors the add entry point and forwards to the possibly overridden
			// RemoveEventListener.
			__this.RemoveEventListener (type, @callback);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='EventDispatcher']/method[@name='removeEventListener' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galsazo.events.EventCallback']]"
		[Register ("removeEventListener", "(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V", "GetRemoveEventListener_Ljava_lang_String_Lcom_galsazo_events_EventCallback_Handler")]
		public virtual unsafe void RemoveEventListener (string type, global::Com.Galsazo.Events.IEventCallback callback)
		{
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				const string __id = "removeEventListener.(Ljava/lang/String;Lcom/galsazo/events/EventCallback;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				// The callback is passed in the same handle form as in AddEventListener. Which
				// registration is removed is decided by the Java method.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Binding table for the Java class named in the Register attribute, shared by every member
		/// above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galsazo/events/EventDispatcher", typeof (EventDispatcher));
	}
}
