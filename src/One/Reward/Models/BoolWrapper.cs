/*
 * Holds one boolean inside a Java object so that a Java method can report a second result through
 * it, as GetRewardCreditsForAmount does with its capped argument. Value reads and writes the Java
 * field named value through the shared _members table, so no copy of the flag is kept on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BoolWrapper']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/BoolWrapper", DoNotGenerateAcw=true)]
	public class BoolWrapper : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BoolWrapper']/field[@name='value']"
		[Register ("value")]
		public bool Value {
			get {
				const string __id = "value.Z";
				// Read from the Java field on each access, so a value Java set during a call is seen.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "value.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Binds this type to its Java class; the field accessors and the public constructor both
		/// resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galsazo/one/reward/models/BoolWrapper", typeof (BoolWrapper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper now owns the
		/// passed reference.
		/// </summary>
		protected BoolWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='BoolWrapper']/constructor[@name='BoolWrapper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BoolWrapper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, so only one Java
			// instance backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object through its no-argument constructor. The handle is attached
			// before FinishCreateInstance, so that step already has a peer to work on.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
