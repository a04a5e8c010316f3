/*
 * Starts the Python script server.py as a child process on a free loopback port, serving
 * tests/data and news.xml. It then sets it as the default proxy for this process's WebRequest
 * calls. Dispose kills the process and waits for it to exit.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Alrovik.Tests
{
    /// <summary>
    /// The web stand-in (stubs/web/server.py) on a free port of 127.0.0.1, serving tests/data, made
    /// the proxy of every web request, as http_proxy makes it for the program.
    /// </summary>
    public class WebServer : IDisposable
    {
        readonly Process _server;

        public WebServer()
        {
            // Port 0 lets the system pick a free port, which is read back, and the listener is
            // stopped so the script can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string data = Path.Combine(Fixture.Repository, "tests", "data");
            _server = Process.Start(new ProcessStartInfo("python3",
                string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", Path.Combine(Fixture.Repository, "stubs", "web", "server.py"), Port, data, Path.Combine(data, "news.xml")))
                { UseShellExecute = false });
            // Polls up to 100 times, 50 ms apart (about 5 seconds), until a connection succeeds,
            // then sets the proxy either way.
            for (int i = 0; i < 100 && !Listening(); i++)
                Thread.Sleep(50);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", Port);
        }

        public int Port { get; private set; }

        bool Listening()
        {
            try
            {
                // A connection that opens and closes counts as listening; only a SocketException
                // counts as not yet.
                using (new TcpClient("127.0.0.1", Port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            _server.Kill();
            _server.WaitForExit();
        }
    }
}
