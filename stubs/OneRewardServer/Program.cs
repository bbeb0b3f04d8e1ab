// Stand-in of the OneReward backend, standalone: dotnet run --project stubs/OneRewardServer -- PORT
using System;
using System.Threading;

using var server = new OneRewardServer.Server (int.Parse (args [0]));
Console.WriteLine ("OneReward backend stand-in listening on " + server.BaseUrl);
Thread.Sleep (Timeout.Infinite);
