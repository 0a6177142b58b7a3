using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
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
                var dialog = app.UseDialog("作为服务器ToolStripMenuItem", "asserverForm", port, "btn_start");
                Assert.False(dialog.IsDisposed);

                var received = new BlockingCollection<string>();
                var client = new TcpNetClient();
                client.StartClient("127.0.0.1", port, received.Add, s => { });
                var log = app.Get<TextBox>("txt_log");
                Assert.True(app.WaitFor(() => log.Text.Contains("客户端已连接")), log.Text);
                // The server logs a client before it adds it to the clients it relays to.
                Assert.True(app.WaitFor(() => AsServerForm.server01.GetDicSocket().Count == 1));

                MSGEntity msg = RunningForm.Msg("l", "relay me");
                app.Send(msg);
                Assert.True(received.TryTake(out string text, 10000));
                Assert.Equal(JsonConvert.SerializeObject(msg), text);
                client.StopClient();
            }
        }

        [Fact]
        public void StartOnAPortInUseIsLogged()
        {
            using (var app = new RunningForm())
            {
                int port = RunningForm.FreePort();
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
