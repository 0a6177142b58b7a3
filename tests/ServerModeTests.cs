/*
 * Tests the TCP server mode end to end. One test opens the server dialog in the main window,
 * connects a TcpNetClient, and checks two things: a WM_COPYDATA message sent to the window reaches
 * the client as the same JSON, and client messages are logged whole. Another test drives
 * TcpNetServer directly and counts traced ObjectDisposedException lines to check that the accept
 * loop ends after StopServer and that the same instance can start again. The third checks that
 * starting on a port already in use is logged.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using VisualDebugTool.TcpNetSocketModule;
using Xunit;

namespace VisualDebugTool.Tests
{
    public class ServerModeTests
    {
        [Fact]
        public void ServerRelaysEachReceivedMessageToItsClients()
        {
            using (var app = new RunningForm())
            {
                int port = RunningForm.FreePort();
                // The dialog is static and shared by every test, so closing it must leave it
                // undisposed for the next use.
                var dialog = app.UseDialog("作为服务器ToolStripMenuItem", "asserverForm", port, "btn_start");
                Assert.False(dialog.IsDisposed);

                var received = new BlockingCollection<string>();
                var client = new TcpNetClient();
                // Each message the client receives is added to received, where TryTake below waits
                // for it.
                client.StartClient("127.0.0.1", port, received.Add, s => { });
                var log = app.Get<TextBox>("txt_log");
                Assert.True(app.WaitFor(() => log.Text.Contains("客户端已连接")), log.Text);
                // The server logs a client before it adds it to the clients it relays to.
                Assert.True(app.WaitFor(() => AsServerForm.server01.GetDicSocket().Count == 1));

                MSGEntity msg = RunningForm.Msg("l", "relay me");
                // Send hands the serialized message to the window as WM_COPYDATA, and the server
                // is expected to pass exactly that JSON on to the client.
                app.Send(msg);
                // TryTake waits at most 10000 ms, so a message that is never relayed fails the
                // test instead of hanging it.
                Assert.True(received.TryTake(out string text, 10000));
                Assert.Equal(JsonConvert.SerializeObject(msg), text);

                // A message longer than one read, and another right after it, are each logged whole.
                string longText = new string('长', 400);
                client.sendMsg(longText);
                client.sendMsg("second");
                // Requiring the long text to be followed directly by a line break shows it was
                // logged as one entry, not cut where a read ended.
                Assert.True(app.WaitFor(() => log.Text.Contains("收到客户端信息：" + longText + "\r\n") && log.Text.Contains("收到客户端信息：second")), log.Text);
                client.StopClient();
            }
        }

        [Fact]
        public void AcceptFailureEndsTheLoopAndAStoppedServerStartsAgain()
        {
            // Trace.Listeners is shared by the whole process, so the finally block removes this
            // listener to keep it from counting traces from other tests.
            var traced = new CountingListener();
            System.Diagnostics.Trace.Listeners.Add(traced);
            try
            {
                int port = RunningForm.FreePort();
                var server = new TcpNetServer();
                // The connect callback throws, so the first accepted client drives the server into
                // a failure before it is stopped.
                server.StartServer("127.0.0.1", port, s => throw new InvalidOperationException("callback"), m => { }, s => { });
                using (var first = new TcpClient("127.0.0.1", port))
                {
                    // The one-second pause gives the server time to accept the client and run the
                    // throwing callback.
                    Thread.Sleep(1000);
                }
                server.StopServer();
                // A loop that went on after closing its socket would fail on every pass.
                Assert.True(traced.Disposed < 5, traced.Disposed + " failures on a closed socket");

                var connected = new BlockingCollection<Socket>();
                // The same instance is started on the same port, and a client reaching the
                // callback shows a stopped server starts again.
                server.StartServer("127.0.0.1", port, connected.Add, m => { }, s => { });
                using (var second = new TcpClient("127.0.0.1", port))
                {
                    Assert.True(connected.TryTake(out _, 10000));
                }
                server.StopServer();
            }
            finally
            {
                System.Diagnostics.Trace.Listeners.Remove(traced);
            }
        }

        /// <summary>
        /// WriteLine may run on any thread that traces, so the count is raised with Interlocked.
        /// </summary>
        class CountingListener : System.Diagnostics.TraceListener
        {
            public int Disposed;
            public override void Write(string message) { }
            public override void WriteLine(string message)
            {
                if (message.Contains("ObjectDisposedException"))
                    Interlocked.Increment(ref Disposed);
            }
        }

        [Fact]
        public void StartOnAPortInUseIsLogged()
        {
            using (var app = new RunningForm())
            {
                int port = RunningForm.FreePort();
                // Another listener holds the port, so the server's start on it has to fail.
                var other = new TcpListener(IPAddress.Loopback, port);
                other.Start();
                try
                {
                    app.UseDialog("作为服务器ToolStripMenuItem", "asserverForm", port, "btn_start");
                    Assert.Contains("服务器启动失败", app.Do(() => app.Get<TextBox>("txt_log").Text));
                }
                finally
                {
                    other.Stop();
                }
            }
        }
    }
}
