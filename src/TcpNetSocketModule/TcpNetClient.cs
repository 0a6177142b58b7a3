using System;
using System.Text;
using System.Net.Sockets;
using System.Net;

namespace VisualDebugTool.TcpNetSocketModule
{
    /// <summary>
    /// 客户端Socket操作类
    /// </summary>
    public class TcpNetClient
    {
        /// <summary>
        /// 接收消息委托
        /// </summary>
        /// <param name="msg"></param>
        public delegate void ReceiveMsgDelegate(string msg);

        /// <summary>
        /// 客户端连接关闭委托
        /// </summary>
        /// <param name="client"></param>
        public delegate void ClientCloseDelegate(Socket client);

        private ClientCloseDelegate clientClosed;
        private ReceiveMsgDelegate receiveMsgd;

        Socket client;
        bool flag_clientReceive = true;
        /// <summary>
        /// 启动客户端
        /// </summary>
        /// <param name="ipAddress">连接ip</param>
        /// <param name="port">连接端口</param>
        /// <param name="receiveMsg">接收消息</param> 
        public Socket StartClient(string ipAddress, int port, ReceiveMsgDelegate receiveMsg, ClientCloseDelegate clientClose)
        {
            this.clientClosed = clientClose;
            this.receiveMsgd = receiveMsg;
            client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPEndPoint ep = new IPEndPoint(IPAddress.Parse(ipAddress), port);
            client.Connect(ep);
            flag_clientReceive = true;
            // Receiving runs on its own thread, so Connect returns without waiting for data.
            System.Threading.Thread thClient = new System.Threading.Thread(reciveMsg);
            thClient.Start(client);
            return client;
        }

        /// <summary>
        /// 客户端停止工作，关闭Socket
        /// </summary>
        public void StopClient()
        {
            // The flag is cleared before the socket is closed. The receive loop then sees it and
            // stops instead of treating the close as a new error.
            flag_clientReceive = false;
            CloseClientSocket(client);
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="obj_clientSocket">Socket</param> 
        private void reciveMsg(object obj_clientSocket)
        {
            Socket clientSocket = obj_clientSocket as Socket;
            // Text received after the last complete message.
            string pending = "";
            while (flag_clientReceive)
            {
                byte[] buffer = new byte[1024];
                try
                {
                    if (flag_clientReceive == false)
                        break;
                    // Receive blocks until data arrives. A return of 0 means the server closed the
                    // connection.
                    int read = clientSocket.Receive(buffer);
                    if (read == 0)
                    {
                        CloseClientSocket(clientSocket);
                        break;
                    }
                    if (flag_clientReceive == false)
                        break;
                    // Each message is Base64 text ended by a line feed. Reads are joined until a
                    // line feed arrives, so a message split across reads, or several in one read,
                    // are each decoded whole.
                    pending += Encoding.UTF8.GetString(buffer, 0, read);
                    int end;
                    while ((end = pending.IndexOf('\n')) >= 0)
                    {
                        string receiveMsg = Encoding.UTF8.GetString(
     Convert.FromBase64String(pending.Substring(0, end)));
                        pending = pending.Substring(end + 1);
                        // The callback runs on the receive thread, not the UI thread.
                        receiveMsgd(receiveMsg);
                    }
                }
                catch (Exception err)
                {
                    System.Diagnostics.Trace.WriteLine(err.ToString());
                    // After StopClient the socket is closed already.
                    if (flag_clientReceive)
                        CloseClientSocket(clientSocket);
                    break;
                }
            }
        }

        /// <summary>
        /// 获取Socket
        /// </summary>
        /// <returns></returns>
        public Socket GetSocket()
        {
            return client;
        }

        /// <summary>
        /// 发送消息至服务端
        /// </summary>
        /// <param name="msg">待发送的消息</param>
        public void sendMsg(string msg)
        {
            try
            {
                // Outgoing text is UTF-8 encoded, then Base64 encoded, and sent as the ASCII bytes
                // of that Base64 string and a line feed. This matches the decoding in reciveMsg.
                msg = Convert.ToBase64String(Encoding.UTF8.GetBytes(msg), 0, Encoding.UTF8.GetBytes(msg).Length);
                client.Send(Encoding.UTF8.GetBytes(msg + "\n"));
            }
            catch (Exception err)
            {
                // After a failed send, the socket is closed only if it still reports being
                // connected.
                if (client != null && client.Connected)
                {
                    System.Diagnostics.Trace.WriteLine(err.ToString());
                    CloseClientSocket(client);
                }
            }
        }

        /// <summary>
        /// 关闭客户端Socket连接
        /// </summary>
        /// <param name="tempScoket">待关闭的Socket</param>
        private void CloseClientSocket(Socket tempScoket)
        {
            if (tempScoket == null)
                return;
            try
            {
                // The close callback runs before shutdown. If it throws, the catch still closes
                // and disposes the socket.
                clientClosed.Invoke(tempScoket);
                tempScoket.Shutdown(SocketShutdown.Both);
                tempScoket.Close();
                tempScoket.Dispose();
            }
            catch (Exception exc)
            {
                System.Diagnostics.Trace.WriteLine(exc.ToString());
                tempScoket.Close();
                tempScoket.Dispose();
            }
        }
    }
}
