using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace VisualDebugTool.TcpNetSocketModule
{
    /// <summary>
    /// 服务端Socket操作类
    /// </summary>
    public class TcpNetServer
    {
        /// <summary>
        /// 接收消息委托
        /// </summary>
        /// <param name="msg"></param>
        public delegate void ReceiveMsgDelegate(string msg);

        /// <summary>
        /// 关闭客户端委托
        /// </summary>
        /// <param name="client"></param>
        public delegate void ClientCloseDelegate(Socket client);

        /// <summary>
        /// 客户端连接委托
        /// </summary>
        /// <param name="client"></param>
        public delegate void ClientConnectSuccessDelegate(Socket client);
        private ClientConnectSuccessDelegate clientConnSucess;
        private ClientCloseDelegate clientClosed;
        private ReceiveMsgDelegate receiveMsgd;

        /// <summary>
        /// 客户端Socket字典
        /// </summary>
        private Dictionary<string, Socket> dicSocket = new Dictionary<string, Socket>();
        /// <summary>
        /// 服务端连接Socket
        /// </summary>
        public Socket server;
        bool flag_serverRun = true;
        bool flag_clientReceive = true;

        /// <summary>
        /// 启动服务端
        /// </summary>
        /// <param name="ipAddress">服务端ip</param>
        /// <param name="port">服务端端口</param>
        /// <param name="clientConnSucess">客户端连接成功委托</param>
        /// <param name="receiveMsg">客户端消息接收委托</param>
        public Socket StartServer(string ipAddress, int port, ClientConnectSuccessDelegate clientConnSucess, ReceiveMsgDelegate receiveMsg, ClientCloseDelegate clientClose)
        {
            this.clientConnSucess = clientConnSucess;
            this.clientClosed = clientClose;
            this.receiveMsgd = receiveMsg;
            server = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            EndPoint endPoint = new IPEndPoint(IPAddress.Parse(ipAddress), port);
            server.Bind(endPoint);
            // Up to 10 pending connections can queue before Accept picks them up.
            server.Listen(10);
            // A server stopped before starts again with both loops running.
            flag_serverRun = true;
            flag_clientReceive = true;
            Thread thAccept = new Thread(ServerAcceptFun);
            thAccept.Start(server);
            return server;
        }

        /// <summary>
        /// 监听客户端的连接请求
        /// </summary>
        /// <param name="obj_serverSocket">服务端Socket</param>
        private void ServerAcceptFun(object obj_serverSocket)
        {
            Socket serverSocket = obj_serverSocket as Socket;
            while (flag_serverRun)
            {
                try
                {
                    if (flag_serverRun == false)
                        break;
                    // Accept blocks until a client connects. StopServer clears flag_serverRun
                    // before closing the socket, so the loop can exit.
                    Socket clientSocket = serverSocket.Accept();
                    if (flag_serverRun == false)
                        break;
                    // The connect callback runs before the socket is added to the dictionary. It
                    // runs on the accept thread.
                    this.clientConnSucess(clientSocket);
                    lock (dicSocket)
                        dicSocket.Add(clientSocket.RemoteEndPoint.ToString(), clientSocket);

                    Thread thReceiveMsg = new Thread(reciveMsg);
                    // Background threads do not keep the process alive after the main window
                    // exits.
                    thReceiveMsg.IsBackground = true;
                    thReceiveMsg.Start(clientSocket);
                }
                catch (Exception err)
                {
                    // Any failure while accepting closes and disposes the listening socket, and
                    // the loop ends with it.
                    System.Diagnostics.Trace.WriteLine(err.ToString());
                    serverSocket.Close();
                    serverSocket.Dispose();
                    break;
                }
            }
        }

        /// <summary>
        /// 处理接收的客户端的数据
        /// </summary>
        /// <param name="obj_clientSocket"></param>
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
                        // The callback runs on this client's receive thread, not the UI thread.
                        receiveMsgd(receiveMsg);
                    }

                }
                catch (Exception err)
                {
                    System.Diagnostics.Trace.WriteLine(err.ToString());
                    // After StopServer the socket is closed already.
                    if (flag_clientReceive)
                        CloseClientSocket(clientSocket);
                    break;
                }
            }
        }

        /// <summary>
        /// 获取客户端Socket字典
        /// </summary>
        /// <returns></returns>
        public Dictionary<String, Socket> GetDicSocket()
        {
            // Returns a copy, so callers can walk it while clients connect and leave.
            lock (dicSocket)
                return new Dictionary<String, Socket>(dicSocket);
        }

        /// <summary>
        /// 发送消息至指定的客户端
        /// </summary>
        /// <param name="client">客户端Socket</param>
        /// <param name="msg">待发送的消息</param>
        public void sendMsg(Socket client, string msg)
        {
            try
            {
                // UTF-8 text is Base64 encoded, and the ASCII bytes of that string and a line feed
                // are sent. This is the format reciveMsg expects.
                msg = Convert.ToBase64String(Encoding.UTF8.GetBytes(msg), 0, Encoding.UTF8.GetBytes(msg).Length);
                client.Send(Encoding.UTF8.GetBytes(msg + "\n"));
            }
            catch (Exception err)
            {
                // After a failed send, the client is closed only if it still reports being
                // connected.
                if (client != null && client.Connected)
                {
                    System.Diagnostics.Trace.WriteLine(err.ToString());
                    CloseClientSocket(client);
                }
            }
        }

        /// <summary>
        /// 服务端停止工作，关闭Socket
        /// </summary>
        public void StopServer()
        {
            flag_serverRun = false;
            // Both flags are cleared before any socket is closed, so the accept and receive loops
            // leave instead of handling the close as an error.
            flag_clientReceive = false;
            CloseServerSocket(server);
            // Each client's close callback fires here, once per socket in the dictionary.
            foreach (var item in GetDicSocket())
            {
                CloseClientSocket(item.Value);
            }
        }

        /// <summary>
        /// 关服务端Socket连接
        /// </summary>
        /// <param name="tempScoket">待关闭的Socket</param>
        private void CloseServerSocket(Socket tempScoket)
        {
            if (tempScoket == null)
                return;
            try
            {
                if (dicSocket != null)
                    dicSocket.Remove(tempScoket.RemoteEndPoint.ToString());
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
                // The socket leaves the dictionary, then the close callback runs while the socket
                // is still open. Any exception from either or from Shutdown still leads to Close
                // and Dispose in the catch.
                lock (dicSocket)
                    dicSocket.Remove(tempScoket.RemoteEndPoint.ToString());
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
