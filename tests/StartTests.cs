/*
 * Opens the main window and checks its first state on the UI thread. The checks cover the form and
 * tray icons, the three top menu items in order, and a seven-column grid where only columns 0 and
 * 6, the first and last, are hidden. They also cover the four bottom tabs and the status bar texts
 * for zero counts and the switch.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VisualDebugTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithIconGridAndStatusBar()
        {
            using (var app = new RunningForm())
            {
                // The controls are read inside Do because they belong to the tests' shared UI
                // thread.
                app.Do(() =>
                {
                    Assert.NotNull(app.Form.Icon);
                    Assert.NotNull(app.Get<NotifyIcon>("notifyIcon1").Icon);
                    Assert.Equal(new[] { "菜单", "服务器", "帮助" }, app.Get<MenuStrip>("menu_Main").Items.Cast<ToolStripItem>().Select(i => i.Text));
                    var grid = app.Get<DataGridView>("dataGridView_MianData");
                    Assert.Equal(7, grid.Columns.Count);
                    Assert.Equal(new[] { 0, 6 }, grid.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Index));
                    Assert.Equal(4, app.Get<TabControl>("tabControl_bottom").TabPages.Count);
                    Assert.Equal("分组：0  ·  显示：0  (0%)", app.Get<ToolStripStatusLabel>("toolStripStatusLabel_dataStatistics").Text);
                    Assert.Equal("已开启", app.Get<ToolStripStatusLabel>("toolStrip_switch").Text);
                });
            }
        }
    }
}
