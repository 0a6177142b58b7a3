/*
 * Connects a TcpNetClient to the address and port typed into the dialog and turns each message the
 * server relays into a row in the main window. Connecting parses the port and passes ReceiveMsg
 * and ClientClose to StartClient; a bad port or a refused connection is caught and logged. Both
 * SetLogFunc and SetAddRow must be called before the buttons are used, since the callbacks call
 * their delegates with no null check.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using Newtonsoft.Json;
using VisualDebugTool.TcpNetSocketModule;

namespace VisualDebugTool
{
    /// <summary>
    /// 连接到作为服务器的程序，接收它转发的信息
    /// </summary>
    public partial class ConectServerForm : Form
    {
        /// <summary>
        /// 连接服务器的客户端
        /// </summary>
        public static TcpNetClient client01;

        public delegate void LogToFrameFunDelegate(string msg);

        public delegate void AddAddRowFunDelegate(MSGEntity msg);

        private LogToFrameFunDelegate logToFrame;

        private AddAddRowFunDelegate addRow;

        public ConectServerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置写日志到主窗口的函数
        /// </summary>
        public void SetLogFunc(LogToFrameFunDelegate logFunc)
        {
            this.logToFrame = logFunc;
        }

        /// <summary>
        /// 设置添加行数据到主窗口的函数
        /// </summary>
        public void SetAddRow(AddAddRowFunDelegate addRowFunc)
        {
            this.addRow = addRowFunc;
        }

        private void btn_connect_Click(object sender, EventArgs e)
        {
            try
            {
                TcpNetClient client = new TcpNetClient();
                client.StartClient(txt_ip.Text, int.Parse(txt_port.Text), ReceiveMsg, ClientClose);
                // Stored only after StartClient returns, so a failed connect keeps any earlier
                // client in this field.
                client01 = client;
                logToFrame("已连接服务器：" + txt_ip.Text + ":" + txt_port.Text);
            }
            catch (Exception ex)
            {
                logToFrame("连接服务器失败：" + ex.Message);
            }
        }

        private void btn_disconnect_Click(object sender, EventArgs e)
        {
            if (client01 != null)
            {
                client01.StopClient();
            }
        }

        /// <summary>
        /// A payload that is not valid JSON makes DeserializeObject throw here, and nothing in this
        /// form catches it.
        /// </summary>
        private void ReceiveMsg(string msg)
        {
            // The server sends the JSON of each MSGEntity it receives.
            addRow(JsonConvert.DeserializeObject<MSGEntity>(msg));
        }

        private void ClientClose(Socket client)
        {
            logToFrame("与服务器的连接已断开：" + client.RemoteEndPoint);
        }
    }
}
