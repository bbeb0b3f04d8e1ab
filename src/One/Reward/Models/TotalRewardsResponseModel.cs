/*
 * Wraps a Java response object that extends BaseResponseModel and reads its two long counters.
 * Each getter passes a "name.signature" string to the shared member table, which resolves the
 * method id once and calls it virtually on this object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galsazo.One.Reward.Models
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='TotalRewardsResponseModel']"
	[global::Android.Runtime.Register ("com/galsazo/one/reward/models/TotalRewardsResponseModel", DoNotGenerateAcw=true)]
	public class TotalRewardsResponseModel : global::Com.Galsazo.One.Reward.Models.BaseResponseModel {

		/// <summary>
		/// Declared with new so that this class resolves ids against its own Java class rather than
		/// through the base's table.
		/// </summary>
		internal static readonly new JniPeerMembers _members = new XAPeerMembers ("com/galsazo/one/reward/models/TotalRewardsResponseModel", typeof (TotalRewardsResponseModel));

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
		/// Only for wrapping an existing Java object; transfer says whether this peer takes over
		/// the handle's reference.
		/// </summary>
		protected TotalRewardsResponseModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='TotalRewardsResponseModel']/method[@name='getRewardCredits' and count(parameter)=0]"
		public virtual unsafe long RewardCredits {
			[Register ("getRewardCredits", "()J", "")]
			get {
				// J in the signature is a 64-bit Java long, hence the Int64 call.
				const string __id = "getRewardCredits.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galsazo.one.reward.models']/class[@name='TotalRewardsResponseModel']/method[@name='getStatusPoints' and count(parameter)=0]"
		public virtual unsafe long StatusPoints {
			[Register ("getStatusPoints", "()J", "")]
			get {
				const string __id = "getStatusPoints.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
	}
}
