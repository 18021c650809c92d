// Stand-in for SQL Server Express (instance SQLEXPRESS, with user instances), which cannot run here.
// It answers the SQL Browser on UDP 127.0.0.1:1434, serves TDS on a loopback TCP port and on the
// user instance's Unix socket, and hands every statement to SQLite. Usage: SqlExpress [stock.tsv];
// a database that it creates gets that stock data.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlExpress
{
    class Program
    {
        /// <summary>
        /// Mono's client opens the user instance's pipe name \\.\pipe\\tmp\sqlexpress-user as this
        /// Unix socket.
        /// </summary>
        public const string SocketPath = "/tmp/sqlexpress-user";

        static void Main(string[] args)
        {
            string stock = args.Length > 0 ? Path.GetFullPath(args[0]) : null;

            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            Serve(() => tcp.AcceptSocket(), stock);

            File.Delete(SocketPath);
            Socket unix = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
            unix.Bind(new UnixDomainSocketEndPoint(SocketPath));
            unix.Listen(16);
            Serve(() => unix.Accept(), stock);

            UdpClient browser = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
            Console.WriteLine("SQLEXPRESS ready: tcp port " + port + ", user instance " + SocketPath);
            byte[] answer = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName
                + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;15.0.2000.5;tcp;" + port + ";;");
            byte[] reply = new byte[3 + answer.Length];
            reply[0] = 0x05;
            reply[1] = (byte)answer.Length;
            reply[2] = (byte)(answer.Length >> 8);
            answer.CopyTo(reply, 3);
            while (true)
            {
                IPEndPoint from = null;
                byte[] query = browser.Receive(ref from);
                string instance = Encoding.ASCII.GetString(query, 1, query.Length - 1).TrimEnd('\0');
                if (query[0] == 0x04 && instance.Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase))
                {
                    browser.Send(reply, reply.Length, from);
                }
            }
        }

        /// <summary>
        /// Accepts connections on a thread of its own and serves each on another.
        /// </summary>
        static void Serve(Func<Socket> accept, string stock)
        {
            new Thread(() =>
            {
                while (true)
                {
                    Socket client = accept();
                    new Thread(() => new TdsSession(new NetworkStream(client, true), stock).Run()) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }
    }
}
