using Amib.Threading;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace mineto
{
    class Socks2Http
    {
        /// <summary>
        /// Milliseconds. It is the receive timeout during the handshake, and in RWSocket it is also
        /// the send timeout for relayed traffic.
        /// </summary>
        private const int TIMEOUT = 30000;
        private int socksPort;
        private int httpPort;
        private bool isRunning;
        private TcpListener listener = null;
        /// <summary>
        /// Shared by the listener loop and every relay. The arguments are the idle timeout in
        /// milliseconds and the worker cap. With one thread for the listener and two relay items
        /// per connection, about 49 connections can relay at once.
        /// </summary>
        private SmartThreadPool pool = new SmartThreadPool(1000*60, 100); //线程池

        public Socks2Http(int socksPort, int httpPort)
        {
            this.socksPort = socksPort;
            this.httpPort = httpPort;
        }

        public void Start()
        {
            Utils.ForceKillProcessByPort(httpPort);

            isRunning = true;

            // The listener runs on a pool thread, so Start returns at once.
            pool.QueueWorkItem(StartListenThread, WorkItemPriority.Normal);
        }

        private void StartListenThread()
        {
            try
            {
                listener = new TcpListener(IPAddress.Parse("127.0.0.1"), httpPort);
                listener.Start();

                while (isRunning)
                {
                    TcpClient clientT2S = null;
                    TcpClient clientHttp = null;
                    try
                    {
                        clientHttp = listener.AcceptTcpClient();
                        // One SOCKS connection is opened for each accepted client before any
                        // request bytes are read.
                        clientT2S = new TcpClient("127.0.0.1", socksPort);
                        // A client that sends nothing, or a slow SOCKS server, holds this loop
                        // for at most TIMEOUT.
                        clientHttp.ReceiveTimeout = TIMEOUT;
                        clientT2S.ReceiveTimeout = TIMEOUT;
                        Console.WriteLine("socks2http, active thread=" + pool.ActiveThreads + ", in use thread=" + pool.InUseThreads);

                        byte[] buffer = new byte[2048];
                        // Only this first read is parsed, up to 2048 bytes; anything after it is
                        // relayed unparsed by RWSocket.
                        int readCount = clientHttp.GetStream().Read(buffer, 0, buffer.Length);
                        if (readCount < 0)
                        {
                            throw new Exception("http port read failed");
                        }
                        // Latin-1 maps each byte to one char and back, so body bytes pass
                        // unchanged.
                        string bufferString = Encoding.GetEncoding("ISO-8859-1").GetString(buffer, 0, readCount);

                        string method = bufferString.Substring(0, bufferString.IndexOf(' '));
                        string remoteUrl = bufferString.Substring(bufferString.IndexOf(' ') + 1);
                        remoteUrl = remoteUrl.Substring(0, remoteUrl.IndexOf(' '));
                        if (!remoteUrl.Contains("://"))
                        {
                            remoteUrl = "http://" + remoteUrl;
                        }
                        Uri uri = new Uri(remoteUrl);
                        string remoteHost = uri.Host;
                        int remotePort = uri.Port;
                        // Falls back to the scheme's usual port when Uri reports none.
                        if (remotePort < 0)
                        {
                            if (uri.Scheme == "http")
                            {
                                remotePort = 80;
                            }
                            else if (uri.Scheme == "https")
                            {
                                remotePort = 443;
                            }
                        }

                        byte[] bufferReset = null;
                        // For CONNECT, the client is told the tunnel is open before the SOCKS
                        // handshake runs, and nothing from its first read is forwarded. For other
                        // methods, the proxy-only headers are stripped and the rewritten request
                        // is replayed once the tunnel exists.
                        if (method == "CONNECT")
                        {
                            byte[] response = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                            clientHttp.GetStream().Write(response, 0, response.Length);
                        }
                        else
                        {
                            bufferString = Regex.Replace(bufferString, "Proxy-Connection: .+\r\n", "");
                            bufferString = Regex.Replace(bufferString, "Proxy-Authorization: .+\r\n", "");
                            bufferString = Regex.Replace(bufferString, "X-Forwarded-For: .+\r\n", "");
                            bufferString = Regex.Replace(bufferString, "X-Forwarded-Host: .+\r\n", "");
                            bufferReset = Encoding.GetEncoding("ISO-8859-1").GetBytes(bufferString);
                        }

                        // SOCKS5 greeting that offers only the no-authentication method; the
                        // server must answer version 5 with that method.
                        byte[] auth = new byte[] { 0x05, 0x01, 0x00 };
                        clientT2S.GetStream().Write(auth, 0, auth.Length);
                        byte[] authAck = new byte[2];
                        clientT2S.GetStream().Read(authAck, 0, authAck.Length);
                        if ((authAck[0] != 0x05) || (authAck[1] != 0x00))
                        {
                            throw new Exception("socks5 port connect failed1");
                        }

                        // CONNECT request: version 5, command connect and a zero reserved byte.
                        // Then comes either address type 1 with the raw IP bytes, or type 3 with a
                        // length byte and the host name.
                        if (Utils.IsIP(remoteHost))
                        {
                            byte[] connectT2SFirst = new byte[] { 0x05, 0x01, 0x00, 0x01 };
                            clientT2S.GetStream().Write(connectT2SFirst, 0, connectT2SFirst.Length);
                            byte[] addr = IPAddress.Parse(remoteHost).GetAddressBytes();
                            clientT2S.GetStream().Write(addr, 0, addr.Length);
                        }
                        else
                        {
                            byte[] connectT2SFirst = new byte[] { 0x05, 0x01, 0x00, 0x03, (byte)remoteHost.Length };
                            clientT2S.GetStream().Write(connectT2SFirst, 0, connectT2SFirst.Length);
                            byte[] hostBytes = Encoding.UTF8.GetBytes(remoteHost);
                            clientT2S.GetStream().Write(hostBytes, 0, hostBytes.Length);
                        }
                        // Port in big-endian order, e.g. 8080 becomes 31 and 144, since 31*256 +
                        // 144 = 8080.
                        byte[] portBytes = new byte[] { (byte)(remotePort / 256), (byte)(remotePort % 256) };
                        clientT2S.GetStream().Write(portBytes, 0, portBytes.Length);

                        // Prefills the buffer so bytes left from the HTTP read cannot pass the
                        // reply check when the SOCKS reply is short.
                        for (int i = 0; i < buffer.Length; i++)
                        {
                            buffer[i] = 0xFF;
                        }
                        clientT2S.GetStream().Read(buffer, 0, buffer.Length);
                        // Accepts only a success reply whose bound address type is IPv4; the rest
                        // of the reply is read and ignored.
                        if ((buffer[0] != 0x05) || (buffer[1] != 0x00) || (buffer[2] != 0x00) || (buffer[3] != 0x01))
                        {
                            throw new Exception("socks5 port connect failed2");
                        }
                        if (bufferReset != null)
                        {
                            clientT2S.GetStream().Write(bufferReset, 0, bufferReset.Length);
                        }
                        // Each direction gets its own work item. Whichever ends first closes both
                        // clients, which also ends the other.
                        pool.QueueWorkItem(RWSocket, new[] { clientHttp, clientT2S }, WorkItemPriority.Normal);
                        pool.QueueWorkItem(RWSocket, new[] { clientT2S, clientHttp }, WorkItemPriority.Normal);
                    }
                    catch (Exception)
                    {
                        // Any failure before the relay starts closes both sockets, and the loop
                        // moves on to the next client.
                        clientHttp?.Close();
                        clientT2S?.Close();
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine();
            }

            // Reached when the flag is cleared or the listener itself fails, so the port is
            // released either way.
            Stop();
        }

        /// <summary>
        /// Clearing isRunning and stopping the listener makes the blocked AcceptTcpClient throw.
        /// The inner catch swallows that, and the loop then exits on the flag check.
        /// </summary>
        public void Stop()
        {
            Utils.ForceKillProcessByPort(httpPort);

            isRunning = false;
            listener?.Stop();
            listener = null;
        }

        /// <summary>
        /// Copies bytes from clients[0] to clients[1] until a read returns zero, times out or
        /// fails. Every ending goes through the catch, which disposes both streams and closes both
        /// clients.
        /// </summary>
        private void RWSocket(object args)
        {
            TcpClient[] clients = (TcpClient[])args;

            TcpClient clientFrom = clients[0];
            TcpClient clientTo = clients[1];
            NetworkStream streamFrom = null;
            NetworkStream streamTo = null;

            try
            {
                clientFrom.ReceiveTimeout = TIMEOUT;
                clientTo.SendTimeout = TIMEOUT;
                streamFrom = clientFrom.GetStream();
                streamTo = clientTo.GetStream();
                byte[] buffer = new byte[1024 * 10];
                while (true)
                {
                    int count = streamFrom.Read(buffer, 0, buffer.Length);
                    if (count <= 0)
                    {
                        throw new Exception("Normal end");
                    }
                    streamTo.Write(buffer, 0, count);
                }
            }
            catch (Exception)
            {
                streamFrom?.Dispose();
                streamTo?.Dispose();
                clientFrom.Close();
                clientTo.Close();
            }
        }
    }
}
