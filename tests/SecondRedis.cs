/*
 * Starts a throwaway redis-server on a free loopback port, waits until it accepts connections and
 * kills it on Dispose.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace Jalnenex.HeadHunter.FrameWork.Tests
{
    /// <summary>
    /// Test helper: a second redis-server on a free loopback port, stopped on Dispose.
    /// </summary>
    internal sealed class SecondRedis : IDisposable
    {
        private readonly Process _server;

        public SecondRedis()
        {
            Port = EchoServer.FreePort();
            // Snapshots and the append-only file are off, so the server writes nothing to disk.
            _server = Process.Start(new ProcessStartInfo("redis-server", "--bind 127.0.0.1 --port " + Port + " --save \"\" --appendonly no --loglevel warning")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Polls up to 50 times, 100 ms apart (about five seconds), until a TCP connect
            // succeeds.
            for (int tries = 0; tries < 50; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", Port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public int Port { get; }

        public void Dispose()
        {
            _server.Kill();
            // Waits so the process has exited before Dispose returns.
            _server.WaitForExit();
        }
    }
}
