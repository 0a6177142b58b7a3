/*
 * Runs two main windows in one process, one serving through the 作为服务器 dialog and one connected
 * through the 连接服务器 dialog, to check that relayed messages arrive as rows in order and that a
 * failed connect is only logged.
 */
using System.Windows.Forms;
using Xunit;

namespace VisualDebugTool.Tests
{
    public class ClientModeTests
    {
        [Fact]
        public void ClientAddsEachMessageTheServerRelays()
        {
            using (var server = new RunningForm())
            using (var client = new RunningForm())
            {
                int port = RunningForm.FreePort();
                server.UseDialog("作为服务器ToolStripMenuItem", "asserverForm", port, "btn_start");
                client.UseDialog("连接服务器ToolStripMenuItem", "connserver", port, "btn_connect");
                // Waits until the server's client dictionary holds the client, so the messages
                // below have a client to be relayed to.
                Assert.True(server.WaitFor(() => AsServerForm.server01.GetDicSocket().Count == 1));

                // The first message takes more than one read; the second may share a read with it.
                string longText = new string('长', 400);
                server.Send(RunningForm.Msg("w", longText));
                server.Send(RunningForm.Msg("w", "来自服务器"));
                var grid = client.Get<DataGridView>("dataGridView_MianData");
                Assert.True(client.WaitFor(() => grid.Rows.Count == 2));
                client.Do(() =>
                {
                    Assert.Equal(longText, grid.Rows[0].Cells[5].Value);
                    DataGridViewCellCollection cells = grid.Rows[1].Cells;
                    // FrmClientMain.number is static, so both windows share it; the expected
                    // number is read from it rather than fixed.
                    Assert.Equal(FrmClientMain.number, cells[1].Value);
                    Assert.Equal(new object[] { "2026-12-14 10:00:00", "test", "w", "来自服务器" }, new[] { cells[2].Value, cells[3].Value, cells[4].Value, cells[5].Value });
                });
            }
        }

        [Fact]
        public void ConnectWhereNothingListensIsLogged()
        {
            using (var app = new RunningForm())
            {
                // With nothing listening on the port, the connect fails and the dialog logs it; no
                // row is added.
                app.UseDialog("连接服务器ToolStripMenuItem", "connserver", RunningForm.FreePort(), "btn_connect");
                Assert.Contains("连接服务器失败", app.Do(() => app.Get<TextBox>("txt_log").Text));
                Assert.Equal(0, app.Do(() => app.Get<DataGridView>("dataGridView_MianData").Rows.Count));
            }
        }
    }
}
