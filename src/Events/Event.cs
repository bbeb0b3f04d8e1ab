/*
 * Wraps a Java event object so managed code can create one and read its type string, payload,
 * error code and error description, or call addError on it. Every call goes through the shared
 * _members table, which looks up the Java method by its name-and-signature key. Each getter and
 * AddError also has a static n_ entry point and a Get...Handler factory. The Register attributes
 * name these factories, so a Java call on a managed subclass is routed back to the overriding C#
 * member. Both public constructors create the Java object and attach its handle before any other
 * member can be used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']"
	[global::Android.Runtime.Register ("com/galsazo/events/Event", DoNotGenerateAcw=true)]
	public class Event : global::Java.Lang.Object {

		/// <summary>
		/// Delegates for the Java-to-managed entry points. Each is null until its Get...Handler
		/// method is first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_getData;
		static Delegate cb_getErrorCode;
		static Delegate cb_getErrorDescription;
		static Delegate cb_getType;
		static Delegate cb_addError_I;
		/// <summary>
		/// JNI class reference for the Java class, taken from _members. It hides the base member so
		/// that code using this binding sees this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the binding boundary. When the instance
		/// is a managed subclass, the virtual invokes in _members call the Java method
		/// non-virtually, so an override that calls base does not re-enter itself through the n_
		/// callbacks.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/constructor[@name='Event' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;)V", "")]
		public unsafe Event (string type, global::Java.Lang.Object data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer was attached before this body ran, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI string is a local reference and is released in the finally block, even if
			// construction throws.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
				// StartCreateInstance builds the Java object, using the Java class of a managed
				// subclass when there is one. SetHandle then adopts the returned local reference
				// as this wrapper's own, and FinishCreateInstance completes construction with the
				// same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
				// Keeps the data wrapper alive until the Java constructor has returned, so its
				// handle stays valid for the call.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/constructor[@name='Event' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Object;I)V", "")]
		public unsafe Event (string type, global::Java.Lang.Object data, int errorCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same check and creation sequence as the two-argument constructor, with errorCode
			// passed as a Java int in the third slot.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : data.Handle);
				__args [2] = new JniArgumentValue (errorCode);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Object;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
				GC.KeepAlive (data);
			}
		}
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Runs when Java calls getData on a managed subclass. It finds the C# wrapper for the Java
		/// this without taking over the reference, reads the possibly overridden Data, and returns
		/// a new local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Events.Event __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object Data {
			[Register ("getData", "()Ljava/lang/Object;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Ljava/lang/Object;";
				// A null argument pointer means the Java method takes no arguments. The returned
				// local reference is handed to GetObject, which takes ownership of it through
				// TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetErrorCodeHandler ()
		{
			if (cb_getErrorCode == null)
				cb_getErrorCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetErrorCode);
			return cb_getErrorCode;
		}

		static int n_GetErrorCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Events.Event __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ErrorCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/method[@name='getErrorCode' and count(parameter)=0]"
		public virtual unsafe int ErrorCode {
			[Register ("getErrorCode", "()I", "GetGetErrorCodeHandler")]
			get {
				const string __id = "getErrorCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetErrorDescriptionHandler ()
		{
			if (cb_getErrorDescription == null)
				cb_getErrorDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorDescription);
			return cb_getErrorDescription;
		}

		static IntPtr n_GetErrorDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Events.Event __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string from the managed property value and returns it to Java as
			// the method's result.
			return JNIEnv.NewString (__this.ErrorDescription);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/method[@name='getErrorDescription' and count(parameter)=0]"
		public virtual unsafe string ErrorDescription {
			[Register ("getErrorDescription", "()Ljava/lang/String;", "GetGetErrorDescriptionHandler")]
			get {
				const string __id = "getErrorDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galsazo.Events.Event __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetAddError_IHandler ()
		{
			if (cb_addError_I == null)
				cb_addError_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_AddError_I);
			return cb_addError_I;
		}

		/// <summary>
		/// Entry point for Java's addError on a managed subclass. errorCode arrives as a plain int,
		/// and the Event returned by the C# override is converted to a local JNI reference.
		/// </summary>
		static IntPtr n_AddError_I (IntPtr jnienv, IntPtr native__this, int errorCode)
		{
			global::Com.Galsazo.Events.Event __this = global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddError (errorCode));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.events']/class[@name='Event']/method[@name='addError' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addError", "(I)Lcom/galsazo/events/Event;", "GetAddError_IHandler")]
		public virtual unsafe global::Com.Galsazo.Events.Event AddError (int errorCode)
		{
			const string __id = "addError.(I)Lcom/galsazo/events/Event;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (errorCode);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps whatever Event the Java method returns; nothing here requires it to be this
			// same instance.
			return global::Java.Lang.Object.GetObject<global::Com.Galsazo.Events.Event> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds every member of this class to the Java class named in the Register attribute;
		/// method lookups and class_ref both come from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galsazo/events/Event", typeof (Event));
	}
}
