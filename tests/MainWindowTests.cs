/*
 * Drives a live main window through RunningForm: messages are sent to it, controls are reached by
 * their designer names, and assertions that touch controls run on the window's UI thread inside
 * Do. The tests cover how a message becomes a numbered row and a DataTable record, the keyword tip
 * and its countdown, the monitoring switch, row details, the filter command, marks, clearing,
 * Base64 conversion, tray minimising and the statistics label. Protected event methods and timer
 * handlers are called by reflection, so no real input or waiting is needed.
 */
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

namespace VisualDebugTool.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Calls a protected On* method found by name on the control's runtime type, raising its
        /// event as user input would; args is passed as the single argument, so it must match that
        /// method's parameter type.
        /// </summary>
        static void Raise(Control control, string method, object args)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new[] { args });
        }

        [Fact]
        public void MessageBecomesARowNumberedFromOne()
        {
            using (var app = new RunningForm())
            {
                MSGEntity msg = RunningForm.Msg("l", "你好");
                app.Send(msg);
                app.Do(() =>
                {
                    // Single fails the test unless exactly one grid row exists; the grid holds the
                    // number as an int while the DataTable below stores it as the string "1".
                    DataGridViewCellCollection cells = app.Get<DataGridView>("dataGridView_MianData").Rows.Cast<DataGridViewRow>().Single().Cells;
                    Assert.Equal(1, cells[1].Value);
                    Assert.Equal("你好", cells[5].Value);
                    // Column 6 and the 原始数据 column both hold the JSON serialization of the sent
                    // entity.
                    Assert.Equal(JsonConvert.SerializeObject(msg), cells[6].Value);
                    DataRow row = app.Form.dt.Rows.Cast<DataRow>().Single();
                    Assert.Equal("1", row["编号"]);
                    Assert.Equal(JsonConvert.SerializeObject(msg), row["原始数据"]);
                    // One message shown out of one in total gives the 100% in the statistics
                    // label.
                    Assert.Equal("分组：1  ·  显示：1  (100%)", app.Get<ToolStripStatusLabel>("toolStripStatusLabel_dataStatistics").Text);
                    Assert.Equal("成功接收信息", app.Get<ToolStripStatusLabel>("status_tips").Text);
                });
            }
        }

        [Fact]
        public void OnlyAKeywordMessageOpensTheTip()
        {
            using (var app = new RunningForm())
            {
                // OpenForms spans the whole process, so tips left open by other tests are counted
                // first and only the change is compared.
                int before = app.Do(() => Application.OpenForms.OfType<Frm_tips>().Count());
                app.Send(RunningForm.Msg("l", "nothing to see"));
                Assert.Equal(before, app.Do(() => Application.OpenForms.OfType<Frm_tips>().Count()));
                // The second message, whose text contains 重要, is the one that opens a tip.
                app.Send(RunningForm.Msg("e", "重要 message"));
                app.Do(() =>
                {
                    Frm_tips tip = Application.OpenForms.OfType<Frm_tips>().Last();
                    Assert.Equal("重要提示", tip.Text);
                    Assert.Equal(Screen.PrimaryScreen.Bounds.Width - 379, tip.Left);
                });
            }
        }

        [Fact]
        public void TipCountsDownOnlyWhileThePointerIsAwayThenCloses()
        {
            using (var app = new RunningForm())
            {
                app.Do(() =>
                {
                    // A tip shown directly, without a message, so its timer can be ticked by hand.
                    var tip = new Frm_tips("重要提示", "msg");
                    tip.Show();
                    var text = RunningForm.Field<TextBox>(tip, "tb_msg");
                    var rest = RunningForm.Field<Label>(tip, "lbl_rest_time");
                    MethodInfo tick = typeof(Frm_tips).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
                    Raise(text, "OnMouseHover", System.EventArgs.Empty);
                    // While the pointer hovers over the text the countdown is paused and the label
                    // reads --s.
                    tick.Invoke(tip, new object[] { null, null });
                    Assert.Equal("--s", rest.Text);
                    Raise(text, "OnMouseLeave", System.EventArgs.Empty);
                    // After the pointer leaves, the tip survives eight ticks and is disposed by
                    // the ninth: the loop checks before each of its nine ticks.
                    for (int i = 8; i >= 0; i--)
                    {
                        Assert.False(tip.IsDisposed);
                        tick.Invoke(tip, new object[] { null, null });
                    }
                    Assert.True(tip.IsDisposed);
                });
            }
        }

        [Fact]
        public void BadPayloadAddsNoRowAndIsLogged()
        {
            using (var app = new RunningForm())
            {
                // A payload that is not JSON: the window catches the parse error, adds no row,
                // sets the status tip and logs the exception's type name.
                app.Send("not a message");
                app.Do(() =>
                {
                    Assert.Equal(0, app.Get<DataGridView>("dataGridView_MianData").Rows.Count);
                    Assert.Equal("接受到信息，但是产生了异常", app.Get<ToolStripStatusLabel>("status_tips").Text);
                    Assert.Contains("JsonReaderException", app.Get<TextBox>("txt_log").Text);
                });
            }
        }

        [Fact]
        public void SwitchedOffMonitoringDropsMessages()
        {
            using (var app = new RunningForm())
            {
                var toggle = app.Get<ToolStripStatusLabel>("toolStrip_switch");
                var grid = app.Get<DataGridView>("dataGridView_MianData");
                // Clicking the switch turns monitoring off, marked by 已关闭 in red; a message sent
                // meanwhile is dropped rather than queued, since switching back on adds only the
                // next one.
                app.Do(() => toggle.PerformClick());
                Assert.Equal("已关闭", app.Do(() => toggle.Text));
                Assert.Equal(Color.Red, app.Do(() => toggle.ForeColor));
                app.Send(RunningForm.Msg("l", "dropped"));
                Assert.Equal(0, app.Do(() => grid.Rows.Count));
                app.Do(() => toggle.PerformClick());
                Assert.Equal("已开启", app.Do(() => toggle.Text));
                app.Send(RunningForm.Msg("l", "taken"));
                Assert.Equal(1, app.Do(() => grid.Rows.Count));
            }
        }

        [Fact]
        public void RowClickFillsTheDetailTabs()
        {
            using (var app = new RunningForm())
            {
                MSGEntity msg = RunningForm.Msg("w", "5L2g5aW9");
                app.Send(msg);
                app.Do(() =>
                {
                    // A click on column 2 of row 0 fills the raw JSON tab, a structured tab with
                    // one CRLF-ended line per field, and the Base64 tab with the message content.
                    Raise(app.Get<DataGridView>("dataGridView_MianData"), "OnCellClick", new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal(JsonConvert.SerializeObject(msg), app.Get<TextBox>("textBox_yuanData").Text);
                    Assert.Equal("编号:1\r\n时间：2026-12-14 10:00:00\r\n应用程序标识：test\r\n消息级别：w\r\n消息内容：5L2g5aW9\r\n其他数据：o\r\n", app.Get<TextBox>("textBox_jiegouhua").Text);
                    Assert.Equal("5L2g5aW9", app.Get<TextBox>("txt_yuanb64").Text);
                });
            }
        }

        [Fact]
        public void FilterCommandSelectsClearsAndRestoresRows()
        {
            using (var app = new RunningForm())
            {
                // Three messages, one per level l, w and e, so the filter below can select exactly
                // one.
                foreach (string level in new[] { "l", "w", "e" })
                {
                    app.Send(RunningForm.Msg(level, "m"));
                }
                var grid = app.Get<DataGridView>("dataGridView_MianData");
                var command = app.Get<ComboBox>("cb_addition");
                var filter = app.Get<Button>("button1");
                var status = app.Get<ToolStripStatusLabel>("status_tips");
                app.Do(() =>
                {
                    // The command is a filter expression over the column names; it leaves only the
                    // row whose 消息级别 is e.
                    command.Text = "消息级别 = 'e'";
                    filter.PerformClick();
                    Assert.Equal("e", grid.Rows.Cast<DataGridViewRow>().Single().Cells[4].Value);
                    Assert.Equal("命令完成", status.Text);

                    command.Text = "";
                    // An empty command sent with Enter instead of the button restores all three
                    // rows.
                    Raise(command, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal(3, grid.Rows.Count);

                    // cls empties the grid; the malformed expression after it sets the error
                    // status and leaves the grid as it was, still empty.
                    command.Text = "cls";
                    filter.PerformClick();
                    Assert.Equal(0, grid.Rows.Count);

                    command.Text = "消息级别 ==";
                    filter.PerformClick();
                    Assert.Equal("命令执行出错，请检查命令是否正确", status.Text);
                    Assert.Equal(0, grid.Rows.Count);
                });
            }
        }

        [Fact]
        public void ExportOfAnEmptyGridOnlySaysSo()
        {
            using (var app = new RunningForm())
            {
                app.Do(() =>
                {
                    // The export runs with no rows, so it stops at the status tip.
                    app.Get<ToolStripMenuItem>("保存数据ToolStripMenuItem1").PerformClick();
                    Assert.Equal("你还没有数据，无需导出哦", app.Get<ToolStripStatusLabel>("status_tips").Text);
                });
            }
        }

        [Fact]
        public void MarksSetTheSelectedRowsHeader()
        {
            using (var app = new RunningForm())
            {
                app.Send(RunningForm.Msg("l", "m"));
                app.Do(() =>
                {
                    DataGridViewRow row = app.Get<DataGridView>("dataGridView_MianData").Rows[0];
                    // The marks apply to the selected rows, so the row is selected first; each
                    // menu item overwrites the header cell, and 取消标记 sets it to an empty string.
                    row.Selected = true;
                    app.Get<ToolStripMenuItem>("标记ToolStripMenuItem").PerformClick();
                    Assert.Equal("√", row.HeaderCell.Value);
                    app.Get<ToolStripMenuItem>("标记ToolStripMenuItem1").PerformClick();
                    Assert.Equal("×", row.HeaderCell.Value);
                    app.Get<ToolStripMenuItem>("取消标记ToolStripMenuItem").PerformClick();
                    Assert.Equal("", row.HeaderCell.Value);
                });
            }
        }

        [Fact]
        public void ClearDisplayKeepsTheTable()
        {
            using (var app = new RunningForm())
            {
                app.Send(RunningForm.Msg("l", "m"));
                var grid = app.Get<DataGridView>("dataGridView_MianData");
                app.Do(() =>
                {
                    // Clearing empties only the grid; the DataTable keeps its row, so the
                    // statistics read 1 in total, 0 shown, 0%, and the filter button rebuilds the
                    // row from the table.
                    app.Get<ToolStripMenuItem>("清空所有ToolStripMenuItem").PerformClick();
                    Assert.Equal(0, grid.Rows.Count);
                    Assert.Equal(1, app.Form.dt.Rows.Count);
                    Assert.Equal("分组：1  ·  显示：0  (0%)", app.Get<ToolStripStatusLabel>("toolStripStatusLabel_dataStatistics").Text);
                    app.Get<Button>("button1").PerformClick();
                    Assert.Equal(1, grid.Rows.Count);
                });
            }
        }

        [Fact]
        public void Base64TabDecodesAndEncodesUtf8()
        {
            using (var app = new RunningForm())
            {
                app.Do(() =>
                {
                    var tabs = app.Get<TabControl>("tabControl_bottom");
                    // The third page holds the Base64 boxes and is selected before its buttons are
                    // clicked.
                    tabs.SelectedTab = tabs.TabPages[2];
                    var encoded = app.Get<TextBox>("txt_yuanb64");
                    var text = app.Get<TextBox>("txt_resb64");
                    encoded.Text = "5L2g5aW9";
                    // button2 decodes Base64 as UTF-8 into txt_resb64; button3 encodes that box
                    // back, so 世界 ok with its space becomes 5LiW55WMIG9r.
                    app.Get<Button>("button2").PerformClick();
                    Assert.Equal("你好", text.Text);
                    text.Text = "世界 ok";
                    app.Get<Button>("button3").PerformClick();
                    Assert.Equal("5LiW55WMIG9r", encoded.Text);
                    // Chinese text is not Base64, so decoding fails and the status tip reports it.
                    encoded.Text = "你好";
                    app.Get<Button>("button2").PerformClick();
                    Assert.Equal("解码出错，请检查内容是否为Base64", app.Get<ToolStripStatusLabel>("status_tips").Text);
                });
            }
        }

        [Fact]
        public void MinimisingHidesInTheTrayAndShowRestores()
        {
            using (var app = new RunningForm())
            {
                var tray = app.Get<NotifyIcon>("notifyIcon1");
                // The tray icon is hidden first, so that its becoming visible shows the minimise
                // handler ran.
                app.Do(() => tray.Visible = false);
                // The window manager, not the form, minimises the window, as a user's click would.
                WindowManager.SetMinimised(app.Form.Handle, true);
                Assert.True(app.WaitFor(() => !app.Form.Visible && tray.Visible));
                // Mono resizes a form as it shows it; while the window manager still calls the
                // window minimised, the Resize handler would hide it again.
                int resized = 0;
                app.Do(() => app.Form.Resize += (s, e) => resized++);
                WindowManager.SetMinimised(app.Form.Handle, false);
                // A Resize means the restore has been handled before 显示 is clicked.
                Assert.True(app.WaitFor(() => resized > 0));
                app.Do(() => app.Get<ToolStripMenuItem>("显示ToolStripMenuItem").PerformClick());
                Assert.True(app.WaitFor(() => app.Form.Visible && app.Form.WindowState == FormWindowState.Normal));
            }
        }

        [Fact]
        public void KeywordRuleMatchesAnySubstringOfTheList()
        {
            // isIncludeWords checks the text against the static Setting.words list.
            Assert.True(Setting.isIncludeWords("e明天开会了"));
            Assert.False(Setting.isIncludeWords("l一切正常"));
            string[] words = Setting.words;
            // With an empty list nothing matches, even 重要; the list is static and shared by other
            // tests, so finally puts it back even when the assertion fails.
            Setting.words = new string[0];
            try
            {
                Assert.False(Setting.isIncludeWords("重要"));
            }
            finally
            {
                Setting.words = words;
            }
        }

        [Fact]
        public void StatisticsClampNegativesAndShowThePercentageOfTheTotal()
        {
            using (var app = new RunningForm())
            {
                var label = app.Get<ToolStripStatusLabel>("toolStripStatusLabel_dataStatistics");
                app.Do(() =>
                {
                    // SetDataStatisticsInfo takes the total, then the shown count: 50 of 200 is
                    // 25%.
                    app.Form.SetDataStatisticsInfo(200, 50);
                    Assert.Equal("分组：200  ·  显示：50  (25%)", label.Text);
                    // Negative counts are clamped to 0, and a zero total gives 0% even with 4
                    // shown.
                    app.Form.SetDataStatisticsInfo(-3, -1);
                    Assert.Equal("分组：0  ·  显示：0  (0%)", label.Text);
                    app.Form.SetDataStatisticsInfo(0, 4);
                    Assert.Equal("分组：0  ·  显示：4  (0%)", label.Text);
                });
            }
        }
    }
}
