// Starts the stand-in back end (StandInServer.cs) until Enter or Ctrl+C.
// Usage: dotnet run --project stubs/Server [-- PORT [OUTBOX-FILE]]
using System;
using System.IO;
using System.Threading;
using FenlaRex.StandInServer;

int port = args.Length > 0 ? int.Parse(args[0]) : StandInServer.DefaultPort();
string outbox = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "fenlarex-outbox.txt");

using var server = new StandInServer(port, outbox);
server.Start();
Console.WriteLine("stand-in server on http://127.0.0.1:" + port + "/, mail outbox: " + outbox);

var stop = new ManualResetEventSlim();
Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
if (!Console.IsInputRedirected)
{
    new Thread(() => { Console.ReadLine(); stop.Set(); }) { IsBackground = true }.Start();
}
stop.Wait();
