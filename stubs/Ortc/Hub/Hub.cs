// Stand-in for the realtime messaging server: a local hub for the Ibt.Ortc.Api stand-in's clients.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Ibt.Ortc.Hub
{
    /// <summary>
    /// mono hub.exe [port] (8900 if none): listens on 127.0.0.1 and passes what a client sends on a
    /// channel to every client of the same application key subscribed to it. One line a command (see
    /// OrtcClient): CONNECT key metadata → CONNECTED session; SUBSCRIBE channel → SUBSCRIBED channel;
    /// SEND channel text → MESSAGE channel text to each subscriber. Prints "listening on port" when ready.
    /// </summary>
    internal static class Program
    {
        private class Client
        {
            public string Key = "";
            public StreamWriter Writer;
            public readonly HashSet<string> Channels = new HashSet<string>();
        }

        private static readonly List<Client> clients = new List<Client>();

        private static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8900;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on " + port);
            while (true)
            {
                TcpClient tcp = listener.AcceptTcpClient();
                Thread thread = new Thread(() => Serve(tcp));
                thread.IsBackground = true;
                thread.Start();
            }
        }

        private static void Serve(TcpClient tcp)
        {
            Client client = new Client();
            try
            {
                NetworkStream stream = tcp.GetStream();
                StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
                client.Writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] part = line.Split(new[] { ' ' }, 3);
                    switch (part[0])
                    {
                        case "CONNECT":
                            client.Key = part.Length > 1 ? part[1] : "";
                            lock (clients) clients.Add(client);
                            Write(client, "CONNECTED " + Guid.NewGuid().ToString("N"));
                            break;
                        case "SUBSCRIBE":
                            lock (clients) client.Channels.Add(part[1]);
                            Write(client, "SUBSCRIBED " + part[1]);
                            break;
                        case "SEND":
                            List<Client> to = new List<Client>();
                            lock (clients)
                                foreach (Client c in clients)
                                    if (c.Key == client.Key && c.Channels.Contains(part[1])) to.Add(c);
                            foreach (Client c in to)
                                Write(c, "MESSAGE " + part[1] + " " + (part.Length > 2 ? part[2] : ""));
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            lock (clients) clients.Remove(client);
            tcp.Close();
        }

        private static void Write(Client client, string line)
        {
            try
            {
                lock (client)
                {
                    client.Writer.WriteLine(line);
                    client.Writer.Flush();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
