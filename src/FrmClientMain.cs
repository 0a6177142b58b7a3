/*
 * Receives messages sent to this window as WM_COPYDATA, parses each JSON payload into an
 * MSGEntity, and adds it as a row to both the visible grid and the backing DataTable dt. The grid
 * and dt use the same seven columns in the same order, so the filter command can copy dt rows back
 * into the grid by position, and the status bar compares dt's row count with the grid's. The
 * static counter number supplies each row's sequence value. In "server" mode each received message
 * is also sent as JSON to every socket the server form holds. The connect-server dialog is given
 * Invoke-based callbacks so the log and rows it delivers are marshalled onto this form's thread.
 * Closing the form stops any server or client that exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace VisualDebugTool
{
    public partial class FrmClientMain : Form
    {


        /// <summary>
        /// 消息集合的总数量
        /// </summary>
        public static int number = 0;

        /// <summary>
        /// 运行的模式是server还是client
        /// </summary>
        public static string RunModel = "client";

        /// <summary>
        /// 作为服务器用的窗口
        /// </summary>
        static AsServerForm asserverForm = new AsServerForm();
        /// <summary>
        /// 作为客户端用的窗口
        /// </summary>
        static ConectServerForm connserver = new ConectServerForm();

        /// <summary>
        /// 关闭和开启消息的监听
        /// </summary>
        public bool Flag_Switch = true;
        /// <summary>
        /// 用来装消息集合的对象
        /// </summary>
        public DataTable dt = new DataTable();

        //接受到消息的字符串
        private string exceptionInfo = "";

        /// <summary>
        /// Delegate type that lets AddRowFrameInvoke pass AddRows to Control.Invoke so the row is
        /// added on the form's own thread.
        /// </summary>
        private delegate void AddRowFunDelegate(MSGEntity msg);

        #region 构造函数
        public FrmClientMain()
        {
            InitializeComponent();
            // InitForm must run after InitializeComponent because it configures controls that
            // InitializeComponent creates.
            InitForm();

        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitForm()
        {
            // Every status item except status_tips is moved to the right side, so only the tips
            // text stays on the left.
            this.toolStripStatusLabel_jiankongtips.Alignment = ToolStripItemAlignment.Right;
            this.toolStrip_switch.Alignment = ToolStripItemAlignment.Right;
            this.toolStrip_switch.ForeColor = Color.Green;
            // Listening starts enabled; DefWndProc only processes WM_COPYDATA while this flag is
            // true.
            this.Flag_Switch = true;
            this.toolStrip_switch.Text = "已开启";
            this.toolStripStatusLabel_dataStatistics.Alignment = ToolStripItemAlignment.Right;
            // With both counts at zero the label reads 0%, because SetDataStatisticsInfo skips the
            // division when the total is zero.
            this.SetDataStatisticsInfo(0, 0);

            this.toolStripStatusLabel_fenge1.Alignment = ToolStripItemAlignment.Right;
            this.toolstrip_about.Alignment = ToolStripItemAlignment.Right;

            dataGridView_MianData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;//点击单元格选中整行--
            dataGridView_MianData.AllowUserToAddRows = false;//禁止用户可以添加行
            dataGridView_MianData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;//禁止重置列宽
            dataGridView_MianData.ReadOnly = true;//数据表禁止编辑
            dataGridView_MianData.RowHeadersWidth = 46;
            // The columns are added here in index order 0 to 6, and the dt columns below follow
            // the same order. AddRows, the cell-click handler and the export read cells by these
            // indexes, and the filter command copies dt rows into the grid by ItemArray position.
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[0].HeaderCell.Value = "其他数据";//隐藏数据的其他数据
            // Column 0 holds msg.other; it stays hidden in the grid but is shown in the structured
            // text when a row is clicked.
            dataGridView_MianData.Columns[0].Visible = false;
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[1].HeaderCell.Value = "编号";//内置递增序号
            dataGridView_MianData.Columns[1].Width = 60;
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[2].HeaderCell.Value = "时间";
            dataGridView_MianData.Columns[2].Width = 130;
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[3].HeaderCell.Value = "应用程序标识";
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[4].HeaderCell.Value = "消息级别";
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[5].HeaderCell.Value = "消息内容";
            dataGridView_MianData.Columns[5].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridView_MianData.Columns.Add(new DataGridViewColumn(new DataGridViewTextBoxCell()));
            dataGridView_MianData.Columns[6].HeaderCell.Value = "原始数据";
            // Column 6 holds the whole message serialized as JSON. It is hidden and is shown in
            // the raw-data tab when a row is clicked.
            dataGridView_MianData.Columns[6].Visible = false;
            dataGridView_MianData.DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 85, 180, 130);
            // This replaces the designer's row height of 27 for every row added afterward.
            dataGridView_MianData.RowTemplate.Height = 20;//简洁模式
            //修改序号自动模式
            for (int i = 0; i < this.dataGridView_MianData.Columns.Count; i++)
            {
                //设置每一列的排序模式，都是我们自己添加的，不会有编号
                this.dataGridView_MianData.Columns[i].SortMode = DataGridViewColumnSortMode.Automatic;
            }


            //设置表格列及格列类型
            dt.Columns.Add("其他数据", Type.GetType("System.String"));//隐藏数据的其他数据 其他数据
            // Every dt column is typed as string, so the int sequence value AddRows assigns is
            // converted to text when it is stored.
            dt.Columns.Add("编号", Type.GetType("System.String"));//内置递增序号 编号
            dt.Columns.Add("时间", Type.GetType("System.String"));//时间 时间
            dt.Columns.Add("应用程序标识", Type.GetType("System.String"));//应用程序标识
            dt.Columns.Add("消息级别", Type.GetType("System.String"));//消息级别 消息级别
            dt.Columns.Add("消息内容", Type.GetType("System.String"));//消息内容 消息内容
            dt.Columns.Add("原始数据", Type.GetType("System.String"));//原始数据 原始数据
        }

        public void SetDataStatisticsInfo(int allCount, int showCount)
        {
            // Negative counts are clamped to zero before formatting.
            if (allCount < 0)
            {
                allCount = 0;
            }
            if (showCount < 0)
            {
                showCount = 0;
            }
            // The percentage is showCount / allCount * 100 as a float. For example, 200 total and
            // 50 shown gives "分组：200  ·  显示：50  (25%)". A total of zero yields 0 rather than a
            // division by zero.
            this.toolStripStatusLabel_dataStatistics.Text =
                string.Format(
                    "分组：{0}  ·  显示：{1}  ({2}%)",
                    allCount,
                    showCount,
                    allCount <= 0 ? 0f : (float)showCount / allCount * 100
                    );
        }

        #endregion

        #region 添加行数据


        ///<summary>
        /// 在函数中调用，用于线程内调用主线程空间的内容,添加行数据
        /// </summary>
        /// <param name="msg"></param>
        private void AddRowFrameInvoke(MSGEntity msg)
        {
            //3.在函数中调用。参数一是委托函数，参数二是函数参数，是一个object[]类型，在这里不能使用ToArray()方法，不会实时更新数据
            this.Invoke(new AddRowFunDelegate(this.AddRows), new object[] { msg });
        }

        /// <summary>
        /// 添加行数据
        /// </summary>
        public void AddRows(MSGEntity msg)
        {
            // Once number reaches int.MaxValue, number + 1 would overflow. From then on each
            // incoming message only shows this box and is dropped.
            if (number == int.MaxValue)
            {
                MessageBoxEx.Show("达到数量最大值,请重新打开程序");
                return;
            }

            // Rows.Add() returns the new row's index, and its cells are filled using the InitForm
            // column layout.
            int rowIndex = dataGridView_MianData.Rows.Add();
            dataGridView_MianData.Rows[rowIndex].Cells[0].Value = msg.other;
            // The displayed sequence is number + 1, so the first message shows 1. number is
            // incremented only after both the grid and dt have the row.
            dataGridView_MianData.Rows[rowIndex].Cells[1].Value = number + 1;
            dataGridView_MianData.Rows[rowIndex].Cells[2].Value = msg.timeStr;
            dataGridView_MianData.Rows[rowIndex].Cells[3].Value = msg.pidIndentity;
            dataGridView_MianData.Rows[rowIndex].Cells[4].Value = msg.msgLevel;
            dataGridView_MianData.Rows[rowIndex].Cells[5].Value = msg.msg;
            // The raw-data cell is msg serialized again by JsonConvert, not the exact text that
            // arrived in lpData.
            dataGridView_MianData.Rows[rowIndex].Cells[6].Value = JsonConvert.SerializeObject(msg);

            // dt receives the same values and keeps every row even when the grid is cleared or
            // filtered. This is what lets the empty command restore the full list.
            DataRow dr = dt.NewRow();
            dr["其他数据"] = msg.other;
            dr["编号"] = number + 1;
            dr["时间"] = msg.timeStr;
            dr["应用程序标识"] = msg.pidIndentity;
            dr["消息级别"] = msg.msgLevel;
            dr["消息内容"] = msg.msg;
            dr["原始数据"] = JsonConvert.SerializeObject(msg);
            dt.Rows.Add(dr);

            number++;
            // The total comes from dt and the shown count from the grid; after a clear or filter
            // the grid may hold fewer rows.
            this.SetDataStatisticsInfo(dt.Rows.Count, dataGridView_MianData.Rows.Count);

            status_tips.Text = "成功接收信息";
        }
        #endregion

        #region 接收网络传送
        //接收信息
        protected override void DefWndProc(ref   System.Windows.Forms.Message m)
        {
            // Only WM_COPYDATA is handled here, and all other messages go to the base
            // implementation. A WM_COPYDATA that arrives while listening is off is consumed
            // without being passed on.
            switch (m.Msg)
            {
                case WM_COPYDATA:
                    {
                        // When the switch is off the payload is never read, so messages received
                        // in that state are lost rather than queued.
                        if (Flag_Switch)
                        {
                            //得到存储的数据
                            COPYDATASTRUCT mystr = (COPYDATASTRUCT)m.GetLParam(typeof(COPYDATASTRUCT));
                            //处理字符串
                            try
                            {
                                //解析数据成对象
                                MSGEntity msg = JsonConvert.DeserializeObject<MSGEntity>(mystr.lpData);
                                //判断是否启动弹窗
                                if (Setting.isIncludeWords(msg.msgLevel + msg.msg + msg.other))
                                {
                                    //弹出提示窗口
                                    new Frm_tips("重要提示", "Level：" + msg.msgLevel + "\r\nMsg：" + msg.msg + "\r\nOther：" + msg.other).Show();
                                }

                                // Both modes add the row locally. Server mode also forwards the
                                // message, serialized again as JSON, to every socket returned by
                                // GetDicSocket.
                                if (RunModel.Equals("server"))
                                {
                                    AddRows(msg);
                                    //遍历发送给客户端
                                    if (AsServerForm.server01 != null)
                                    {
                                        // The loop runs only when the static server instance
                                        // exists, that is, once the server dialog has created it.
                                        foreach (KeyValuePair<string, System.Net.Sockets.Socket> socket in AsServerForm.server01.GetDicSocket())
                                        {
                                            AsServerForm.server01.sendMsg(socket.Value, JsonConvert.SerializeObject(msg));
                                        }
                                    }
                                }
                                else
                                {
                                    AddRows(msg);
                                }
                            }
                            catch (Exception ex)
                            {
                                // Any exception from parsing, the popup check, adding the row or
                                // forwarding lands here. The text is kept for status_tips_Click
                                // and also appended to the log tab.
                                status_tips.Text = "接受到信息，但是产生了异常";
                                exceptionInfo = ex.ToString();
                                this.LogToFrameInvoke(ex.ToString());
                            }
                        }
                        break;
                    }
                default:
                    {
                        base.DefWndProc(ref m);
                        break;
                    }
            }
        }


        /// <summary>
        /// 0x4A is the Win32 WM_COPYDATA message identifier.
        /// </summary>
        private const int WM_COPYDATA = 0x4A;
        //自定义数据存储结构体
        public struct COPYDATASTRUCT
        {
            /// <summary>
            /// Field order and types follow the Win32 COPYDATASTRUCT layout so GetLParam can
            /// marshal the sender's pointer into this struct.
            /// </summary>
            public IntPtr dwData;//存储一个需要传递的值
            /// <summary>
            /// cbData is read along with the other fields but nothing here uses it; lpData is taken
            /// as a terminated string instead.
            /// </summary>
            public int cbData;//表示存储lpData数据的长度大小
            /// <summary>
            /// LPStr marshalling reads lpData as a null-terminated ANSI string, so senders must
            /// encode the JSON that way.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string lpData;//指向要传递存储数据的地址
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// The flag, the label colour and the label text are always switched together, so the label
        /// reflects whether DefWndProc is processing messages.
        /// </summary>
        private void toolStrip_switch_Click(object sender, EventArgs e)
        {
            if (this.Flag_Switch == true)
            {
                toolStrip_switch.ForeColor = Color.Red;
                this.Flag_Switch = false;
                this.toolStrip_switch.Text = "已关闭";
            }
            else
            {
                this.toolStrip_switch.ForeColor = Color.Green;
                this.Flag_Switch = true;
                this.toolStrip_switch.Text = "已开启";
            }
        }

        private void 关于本软件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBoxEx.Show(this, "本软件用来进行软件线上调试，接收程序反馈的运行信息\r\n示例开发组  BY:示例作者","关于本软件", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void 重启程序ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Restart();
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void status_tips_Click(object sender, EventArgs e)
        {
            // The stored exception is shown once and then cleared, so another click does nothing
            // until a new failure occurs.
            if (exceptionInfo.Length > 0)
            {
                MessageBoxEx.Show(this, exceptionInfo,"异常信息");
                exceptionInfo = "";
            }
        }

        private void dataGridView_MianData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and have no data row to read.
            if(e.RowIndex < 0)
            {
                return;
            }
            // Cells are read by the fixed indexes set up in InitForm, including the hidden columns
            // 0 and 6.
            string other = dataGridView_MianData.Rows[e.RowIndex].Cells[0].Value.ToString();
            string number = dataGridView_MianData.Rows[e.RowIndex].Cells[1].Value.ToString();
            string time = dataGridView_MianData.Rows[e.RowIndex].Cells[2].Value.ToString();
            string pidIndentity = dataGridView_MianData.Rows[e.RowIndex].Cells[3].Value.ToString();
            string msgLevel = dataGridView_MianData.Rows[e.RowIndex].Cells[4].Value.ToString();
            string msg = dataGridView_MianData.Rows[e.RowIndex].Cells[5].Value.ToString();
            this.textBox_yuanData.Text = dataGridView_MianData.Rows[e.RowIndex].Cells[6].Value.ToString();

            string str_main = string.Format("编号:{0}\r\n时间：{1}\r\n应用程序标识：{2}\r\n消息级别：{3}\r\n消息内容：{4}\r\n其他数据：{5}\r\n", number, time, pidIndentity, msgLevel, msg, other);
            this.textBox_jiegouhua.Text = str_main;
            // The message content is copied into the Base64 input box so it can be decoded with
            // button2 directly.
            this.txt_yuanb64.Text = msg;
        }

        #endregion

        /// <summary>
        /// Minimizing hides the window and leaves only the tray icon. The icon's double-click or
        /// its 显示 menu item brings the window back.
        /// </summary>
        private void FrmClientMain_Resize(object sender, EventArgs e)
        {
            //判断是否选择的是最小化按钮
            if (WindowState == FormWindowState.Minimized)
            {
                //隐藏任务栏区图标
                this.Visible = false;
                //图标显示在托盘区
                notifyIcon1.Visible = true;
            }
        }


        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Visible is restored before WindowState so the window reappears in its normal size.
            this.Visible = true;
            WindowState = FormWindowState.Normal;
        }

        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = true;
            WindowState = FormWindowState.Normal;
        }

        private void 安全退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The combo text selects the command. Empty refills the grid with all of dt, "clear"
            // or "cls" empties the grid only, and any other text is used as a DataView RowFilter
            // expression. For example, 消息级别 = 'Error' keeps only rows whose level is Error.
            string command = this.cb_addition.Text;
            if (command.Equals(""))
            {
                //将填充图中隐藏的部件进行删除
                int rowCount = dataGridView_MianData.Rows.Count;
                if (rowCount > 0)
                {
                    dataGridView_MianData.Rows.Clear();
                }
                //进行填充
                foreach (DataRow dr in dt.Rows)
                {
                    // ItemArray values are in dt column order, which matches the grid column
                    // indexes.
                    dataGridView_MianData.Rows.Add(dr.ItemArray);
                }
                this.SetDataStatisticsInfo(dt.Rows.Count, dataGridView_MianData.Rows.Count);
                status_tips.Text = "命令完成";
                return;
            }

            //判断等于clear 和 cls
            if (command.Equals("clear") || command.Equals("cls"))
            {
                int rowCount = dataGridView_MianData.Rows.Count;
                // With nothing to clear, the command returns without touching the status text.
                if (rowCount <= 0)
                {
                    return;
                }
                dataGridView_MianData.Rows.Clear();
                this.SetDataStatisticsInfo(dt.Rows.Count, dataGridView_MianData.Rows.Count);
                status_tips.Text = "命令完成";
                return;

            }

            // DefaultView belongs to dt, so the filter stays set on it afterwards. The empty
            // command reads dt.Rows directly and is not affected by it.
            DataView dataView = dt.DefaultView;
            // The success text is set first and is overwritten if the expression fails.
            status_tips.Text = "命令完成";
            try
            {
                dataView.RowFilter = command;
            }
            catch (Exception)
            {
                // After a bad expression the grid stays as it is.
                status_tips.Text = "命令执行出错，请检查命令是否正确";
                return;
            }
            // ToTable copies only the rows that pass the filter, in view order, with the same
            // columns as dt.
            DataTable tableF = dataView.ToTable();
            //将填充图中隐藏的部件进行删除
            int rowCount2 = dataGridView_MianData.Rows.Count;
            if (rowCount2 > 0)
            {
                dataGridView_MianData.Rows.Clear();
            }
            //进行填充
            foreach (DataRow dr in tableF.Rows)
            {
                dataGridView_MianData.Rows.Add(dr.ItemArray);
            }

            // After a filter the statistics show how many of dt's rows matched, for example 12 of
            // 300 as 4%.
            this.SetDataStatisticsInfo(dt.Rows.Count, dataGridView_MianData.Rows.Count);

        }

        private void cb_addition_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same command as the filter button. The event args are passed as null.
            if (e.KeyCode == Keys.Enter)
            {
                // button1_Click uses neither argument, so passing null for the event args is
                // harmless.
                this.button1_Click(sender, null);
            }
        }

        /// <summary>
        /// Only the rows currently in the grid are exported, so clearing or filtering first limits
        /// what is saved.
        /// </summary>
        private void 保存数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView_MianData.Rows.Count <= 0)
            {
                status_tips.Text = "你还没有数据，无需导出哦";
                return;
            }
            //导出当前显示的数据
            //准备数据
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("编号", Type.GetType("System.String"));//内置递增序号 编号
            dataTable.Columns.Add("时间", Type.GetType("System.String"));//时间 时间
            dataTable.Columns.Add("应用程序标识", Type.GetType("System.String"));//应用程序标识
            dataTable.Columns.Add("消息级别", Type.GetType("System.String"));//消息级别 消息级别
            dataTable.Columns.Add("消息内容", Type.GetType("System.String"));//消息内容 消息内容
            dataTable.Columns.Add("其他数据", Type.GetType("System.String"));//隐藏数据的其他数据 其他数据
            dataTable.Columns.Add("原始数据", Type.GetType("System.String"));//原始数据 原始数据
            foreach (DataGridViewRow dr in dataGridView_MianData.Rows)
            {
                // Grid cells are reordered here so the export lists the sequence first and moves
                // the hidden 其他数据 column to sixth place, before the raw JSON.
                dataTable.Rows.Add(new string[]{ dr.Cells[1].Value.ToString(), dr.Cells[2].Value.ToString(),
                dr.Cells[3].Value.ToString(), dr.Cells[4].Value.ToString(),
                dr.Cells[5].Value.ToString(), dr.Cells[0].Value.ToString(), dr.Cells[6].Value.ToString() });
            }

            //导出
            Tools.cExportTXT(dataTable.DefaultView);
            status_tips.Text = "数据导出完成，感谢使用^.~";

        }

        private void 保存数据ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The main-menu item and the grid's context-menu item share one export routine.
            保存数据ToolStripMenuItem_Click(sender, e);
        }

        private void 清空所有ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowCount = dataGridView_MianData.Rows.Count;
            if (rowCount <= 0)
            {
                return;
            }
            // Only the grid is cleared; dt still holds every row, and running the empty filter
            // command restores them.
            dataGridView_MianData.Rows.Clear();
            this.SetDataStatisticsInfo(dt.Rows.Count, dataGridView_MianData.Rows.Count);
            status_tips.Text = "命令完成_数据清除显示（注意，只是清空了显示，数据依旧存在内存）";
        }

        private void 标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowCount = dataGridView_MianData.SelectedRows.Count;
            if (rowCount < 1)
            {
                return;
            }
            // Marks live only in the row header cells. They are lost whenever the grid is cleared
            // and refilled, because dt does not store them.
            foreach (DataGridViewRow dr in dataGridView_MianData.SelectedRows)
            {
                //设置 √
                dr.HeaderCell.Value = "√";
            }
        }

        private void 取消标记ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //清除标记
            int rowCount = dataGridView_MianData.SelectedRows.Count;
            if (rowCount < 1)
            {
                return;
            }
            // Setting an empty string clears both the √ and the × mark.
            foreach (DataGridViewRow dr in dataGridView_MianData.SelectedRows)
            {
                //设置 null
                dr.HeaderCell.Value = "";
            }
        }

        private void 标记ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            //×标记
            int rowCount = dataGridView_MianData.SelectedRows.Count;
            if (rowCount < 1)
            {
                return;
            }
            // A row carries one mark at a time, so × replaces an existing √.
            foreach (DataGridViewRow dr in dataGridView_MianData.SelectedRows)
            {
                //设置 ×
                dr.HeaderCell.Value = "×";
            }
        }

        private void 打开数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBoxEx.Show(this, "暂时不提供打开数据，你可以用记事本打开保存的数据", "功能未提供", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            //解码
            try
            {
                // FromBase64String throws FormatException on malformed input; in that case the
                // output box keeps its previous text.
                byte[] arr = Convert.FromBase64String(this.txt_yuanb64.Text);
                this.txt_resb64.Text = Encoding.UTF8.GetString(arr);
            }
            catch (FormatException)
            {
                status_tips.Text = "解码出错，请检查内容是否为Base64";
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            //编码
            byte[] arr = Encoding.UTF8.GetBytes(this.txt_resb64.Text);
            // UTF-8 encoding accepts any text, so this direction needs no error handling, and
            // empty input gives an empty result.
            this.txt_yuanb64.Text = Convert.ToBase64String(arr, 0, arr.Length);
        }


        #region 状态栏提示信息
        /// <summary>
        /// Control.Invoke runs LogToFrame on the form's thread and makes the caller wait until it
        /// finishes.
        /// </summary>
        private void LogToFrameInvoke(string msg)
        {
            //3.在函数中调用。参数一是委托函数，参数二是函数参数，是一个object[]类型，在这里不能使用ToArray()方法，不会实时更新数据
            this.Invoke(new LogToFrameFunDelegate(this.LogToFrame), new object[] { msg });
        }

        private delegate void LogToFrameFunDelegate(string msg);

        /// <summary>
        /// 添加一条日志信息在界面
        /// </summary>
        /// <param name="msg">日志内容</param>
        public void LogToFrame(string msg)
        {
            // Each call appends one line with a local timestamp and reassigns the whole text;
            // nothing trims it.
            txt_log.Text = txt_log.Text + DateTime.Now.ToLocalTime().ToString() + " " + msg + "\r\n";
        }
        #endregion

        /// <summary>
        /// 作为服务器接受内容
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 作为服务器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The log callback is set again before every ShowDialog. Server-mode rows reach the
            // grid through DefWndProc rather than through this dialog.
            asserverForm.SetLogFunc(new AsServerForm.LogToFrameFunDelegate(LogToFrameInvoke));
            asserverForm.ShowDialog();
        }

        private void 连接服务器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The connect dialog gets both callbacks wrapped in Invoke, so the rows it delivers
            // pass through AddRows on the form's thread.
            connserver.SetLogFunc(new ConectServerForm.LogToFrameFunDelegate(LogToFrameInvoke));
            connserver.SetAddRow(new ConectServerForm.AddAddRowFunDelegate(this.AddRowFrameInvoke));
            connserver.ShowDialog();
        }


        private void FrmClientMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //关闭服务器作为接受的连接
            if (AsServerForm.server01 != null)
            {
                // Each stop runs only when the static instance exists, so closing without ever
                // opening a dialog skips both.
                AsServerForm.server01.StopServer();
            }
            //关闭客户端做为接受端的连接
            if (ConectServerForm.client01 != null)
            {
                ConectServerForm.client01.StopClient();
            }
            // Hiding the tray icon on close keeps it from lingering in the notification area after
            // the process ends.
            notifyIcon1.Visible = false;
        }
    }
}
