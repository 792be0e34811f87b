// Stand-in for the network camera: console start of CameraStub (arguments: port [user] [password]).
using System;
using System.Threading;

namespace Stubs.Camera
{
    static class Program
    {
        static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            var camera = new CameraStub(args.Length > 1 ? args[1] : "admin", args.Length > 2 ? args[2] : "password");
            port = camera.Start(port);
            Console.WriteLine($"camera stand-in on http://127.0.0.1:{port}/cgi-bin/ ({camera.Settings.Count} settings, {camera.Capabilities.Count} capabilities); Enter stops it");
            if (Console.ReadLine() == null)
            {
                // No input to read (closed, or /dev/null when started in the background): serve until killed.
                Thread.Sleep(Timeout.Infinite);
            }
            camera.Stop();
        }
    }
}
