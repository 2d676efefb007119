// Stand-in for Microsoft SQL Server (the shop's server and the vendor's): answers System.Data.SqlClient in TDS on 127.0.0.1 and keeps each database in a SQLite file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlStandIn
{
    /// <summary>
    /// mono SqlServerStandIn.exe [--port N]... [--data DIR] [--schema DIR] [--log] [--stdin]
    /// Listens on each port (default 1433, the shop's server, and 1619, the vendor's; 0 takes a free
    /// one) and prints "listening on 127.0.0.1:PORT" for each. Database NAME is DIR/NAME.db (default
    /// folder: databases beside the program), made from schema.sql and seed.sql (default: Data beside
    /// the program) when missing. --log prints every packet in hex on standard error; --stdin ends
    /// the server when its standard input closes (so it ends with the process that started it).
    /// </summary>
    static class Program
    {
        internal static bool Log;

        static int Main(string[] args)
        {
            string home = AppDomain.CurrentDomain.BaseDirectory;
            var ports = new List<int>();
            string data = Path.Combine(home, "databases"), schema = Path.Combine(home, "Data");
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                if (a == "--port" && i + 1 < args.Length) ports.Add(int.Parse(args[++i]));
                else if (a == "--data" && i + 1 < args.Length) data = args[++i];
                else if (a == "--schema" && i + 1 < args.Length) schema = args[++i];
                else if (a == "--log") Log = true;
                else if (a == "--stdin") new Thread(() => { while (Console.In.ReadLine() != null) { } Environment.Exit(0); }) { IsBackground = true }.Start();
                else { Console.Error.WriteLine("usage: SqlServerStandIn.exe [--port N]... [--data DIR] [--schema DIR] [--log] [--stdin]"); return 2; }
            }
            if (ports.Count == 0) { ports.Add(1433); ports.Add(1619); }
            var store = new Store(data, schema);
            var threads = new List<Thread>();
            foreach (int port in ports)
            {
                var listener = new TcpListener(IPAddress.Loopback, port);
                listener.Start();
                Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
                var t = new Thread(() => Accept(listener, store));
                t.Start();
                threads.Add(t);
            }
            Console.Out.Flush();
            foreach (var t in threads) t.Join();
            return 0;
        }

        static void Accept(TcpListener listener, Store store)
        {
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, store).Run()) { IsBackground = true }.Start();
            }
        }
    }
}
