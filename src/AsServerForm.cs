/*
 * Starts and stops a TCP server on the address and port typed into the dialog, and keeps the
 * running server in a static field from which the main window relays messages to the connected
 * clients. Starting parses the port, passes three callbacks to TcpNetServer.StartServer, then
 * stores the server and sets FrmClientMain.RunModel to "server"; stopping sets it back to
 * "client". All outcomes and client events go to the delegate from SetLogFunc, which must be set
 * before either button is clicked.
 */
using System;
using System.Net.Sockets;
using System.Windows.Forms;
using VisualDebugTool.TcpNetSocketModule;

namespace VisualDebugTool
{
    /// <summary>
    /// 作为服务器，把接收到的信息转发给连接的客户端
    /// </summary>
    public partial class AsServerForm : Form
    {
        /// <summary>
        /// 运行中的服务端，主窗口向它的每个客户端转发信息
        /// </summary>
        public static TcpNetServer server01;

        public delegate void LogToFrameFunDelegate(string msg);

        private LogToFrameFunDelegate logToFrame;

        public AsServerForm()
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

        private void btn_start_Click(object sender, EventArgs e)
        {
            try
            {
                // Every start makes a new server.
                TcpNetServer server = new TcpNetServer();
                server.StartServer(txt_ip.Text, int.Parse(txt_port.Text), ClientConnect, ReceiveMsg, ClientClose);
                // Stored only after StartServer returns, so a failed start or a bad port leaves
                // any earlier server in this field.
                server01 = server;
                FrmClientMain.RunModel = "server";
                logToFrame("服务器已启动：" + txt_ip.Text + ":" + txt_port.Text);
            }
            catch (Exception ex)
            {
                logToFrame("服务器启动失败：" + ex.Message);
            }
        }

        private void btn_stop_Click(object sender, EventArgs e)
        {
            if (server01 != null)
            {
                server01.StopServer();
            }
            // Set to "client" even when no server had been started.
            FrmClientMain.RunModel = "client";
            logToFrame("服务器已停止");
        }

        private void ClientConnect(Socket client)
        {
            logToFrame("客户端已连接：" + client.RemoteEndPoint);
        }

        private void ReceiveMsg(string msg)
        {
            logToFrame("收到客户端信息：" + msg);
        }

        private void ClientClose(Socket client)
        {
            // The server has already taken the socket out of its client dictionary.
            logToFrame("客户端已断开：" + client.RemoteEndPoint);
        }
    }
}
