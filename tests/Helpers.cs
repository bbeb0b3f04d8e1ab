using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Com.Galsazo.Events;
using Com.Galsazo.One.Reward;

namespace OneReward.Tests
{
	// An app's listener: a C# class implementing the bound Java interface; it keeps what it was passed.
	class Listener : Java.Lang.Object, IEventCallback
	{
		public static readonly string [] Types = { "oneRewardDataRetrieved", "totalRewardsDataRetrieved", "statusChanged", "popupOpened", "popupClosed", "error" };
		public readonly List<Event> Events = new List<Event> ();

		public void Pass (Event e)
		{
			lock (Events) {
				Events.Add (e);
				Monitor.PulseAll (Events);
			}
		}

		public List<Event> Of (string type)
		{
			lock (Events)
				return Events.Where (e => e.Type == type).ToList ();
		}

		// The count-th event of the type, waiting for it up to 10 s.
		public Event WaitFor (string type, int count = 1)
		{
			var deadline = DateTime.UtcNow.AddSeconds (10);
			lock (Events) {
				while (Of (type).Count < count)
					if (!Monitor.Wait (Events, deadline - DateTime.UtcNow > TimeSpan.Zero ? deadline - DateTime.UtcNow : TimeSpan.Zero))
						throw new TimeoutException ($"no {type} event #{count}; got: " + string.Join (", ", Events.Select (e => e.Type + ":" + e.ErrorCode)));
				return Of (type) [count - 1];
			}
		}
	}

	// The backend stand-in in-process on a free port, and a OneReward listened to for every event type.
	public abstract class BackendTest : IDisposable
	{
		internal readonly OneRewardServer.Server Server = new OneRewardServer.Server (FreePort ());
		internal readonly Com.Galsazo.One.Reward.OneReward Client = new Com.Galsazo.One.Reward.OneReward ();
		internal readonly Listener Listener = new Listener ();

		protected BackendTest ()
		{
			foreach (var type in Listener.Types)
				Client.AddEventListener (type, Listener);
		}

		internal void Init (string appKey = "demo-app", string userId = "user-1")
			=> Client.Init (Server.BaseUrl, appKey, userId, "session-7", "EUR", "android", "en");

		internal Event InitAndWait ()
		{
			Init ();
			return Listener.WaitFor ("oneRewardDataRetrieved");
		}

		static int FreePort ()
		{
			var socket = new TcpListener (IPAddress.Loopback, 0);
			socket.Start ();
			int port = ((IPEndPoint) socket.LocalEndpoint).Port;
			socket.Stop ();
			return port;
		}

		public void Dispose () => Server.Dispose ();
	}
}
