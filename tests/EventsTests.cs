/*
 * Tests the event dispatcher: delivery by event type, duplicate adds and removal, and how a
 * listener's failure reaches the caller. A thrown exception and a null dereference in a listener
 * are both expected to come back as Java.Lang.Throwable. Error codes must carry descriptions,
 * whether given to the constructor or through AddError.
 */
using Com.Galsazo.Events;
using Xunit;

namespace OneReward.Tests
{
	/// <summary>
	/// Puts the event type into its message, so the test can find that text inside the Throwable.
	/// </summary>
	class FailingListener : Java.Lang.Object, IEventCallback
	{
		public void Pass (Event e) => throw new System.InvalidOperationException ("listener failed on " + e.Type);
	}

	// Calls a method on a null reference: a memory fault that the .NET runtime turns into a NullReferenceException.
	class NullDereferencingListener : Java.Lang.Object, IEventCallback
	{
		/// <summary>
		/// This field is never assigned, so the AddError call in Pass always runs on null.
		/// </summary>
		Event last = null;

		public void Pass (Event e) => last.AddError (e.ErrorCode);
	}

	public class EventsTests
	{
		[Fact]
		public void DispatchReachesTheListenerOfItsTypeUntilRemoved ()
		{
			var dispatcher = new EventDispatcher ();
			var listener = new Listener ();
			var data = new Java.Lang.Object ();
			dispatcher.AddEventListener ("a", listener);
			// This second add of the same listener must not double delivery: Assert.Single below
			// counts one event.
			dispatcher.AddEventListener ("a", listener);

			dispatcher.DispatchEvent (new Event ("a", data));
			// Type "b" has no listener, so it must add nothing to listener.Events.
			dispatcher.DispatchEvent (new Event ("b", data));

			var e = Assert.Single (listener.Events);
			Assert.Equal ("a", e.Type);
			Assert.Same (data, e.Data);

			dispatcher.RemoveEventListener ("a", listener);
			// The count stays one after this single remove, which also undoes the duplicate add.
			dispatcher.DispatchEvent (new Event ("a", data));
			Assert.Single (listener.Events);
		}

		[Fact]
		public void AListenersExceptionComesBackAsAJavaThrowable ()
		{
			var dispatcher = new EventDispatcher ();
			dispatcher.AddEventListener ("a", new FailingListener ());

			var thrown = Assert.Throws<Java.Lang.Throwable> (() => dispatcher.DispatchEvent (new Event ("a", null)));
			Assert.Contains ("java.lang.RuntimeException", thrown.Message);
			// Both the Java exception class and the listener's own message must appear in the
			// Throwable's text.
			Assert.Contains ("listener failed on a", thrown.Message);

			dispatcher.AddEventListener ("b", new NullDereferencingListener ());
			var fault = Assert.Throws<Java.Lang.Throwable> (() => dispatcher.DispatchEvent (new Event ("b", null)));
			Assert.Contains ("System.NullReferenceException", fault.Message);
		}

		[Fact]
		public void ErrorCodesCarryTheirDescriptions ()
		{
			var plain = new Event ("a", null);
			Assert.Equal (0, plain.ErrorCode);
			Assert.Null (plain.ErrorDescription);

			var network = new Event ("error", null, 1);
			Assert.Equal (1, network.ErrorCode);
			// Code 1 reads as a network error and code 2 below as an invalid response. Only the
			// start of each description is fixed.
			Assert.StartsWith ("Network error", network.ErrorDescription);

			var added = new Event ("error", null);
			// AddError returns the event it was called on, so calls can be chained.
			Assert.Same (added, added.AddError (2));
			Assert.Equal (2, added.ErrorCode);
			Assert.StartsWith ("Invalid response", added.ErrorDescription);
		}
	}
}
