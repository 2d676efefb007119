// Stand-in for the realtime messaging client (Ibt.Ortc.Api) that RealTimeMsg uses; it talks to the local hub of Hub/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Ibt.Ortc.Api.Extensibility;

namespace Ibt.Ortc.Api
{
    /// <summary>
    /// Gives the client factory. The one factory here makes clients of the local hub, whatever the name asked for.
    /// </summary>
    public class Ortc
    {
        public IOrtcFactory LoadOrtcFactory(string name)
        {
            return new HubFactory();
        }

        private class HubFactory : IOrtcFactory
        {
            public OrtcClient CreateClient()
            {
                return new OrtcClient();
            }
        }
    }
}

namespace Ibt.Ortc.Api.Extensibility
{
    public delegate void OnConnectedDelegate(object sender);
    public delegate void OnDisconnectedDelegate(object sender);
    public delegate void OnReconnectingDelegate(object sender);
    public delegate void OnReconnectedDelegate(object sender);
    public delegate void OnSubscribedDelegate(object sender, string channel);
    public delegate void OnUnsubscribedDelegate(object sender, string channel);
    public delegate void OnExceptionDelegate(object sender, Exception ex);
    public delegate void OnMessageDelegate(object sender, string channel, string message);

    public interface IOrtcFactory
    {
        OrtcClient CreateClient();
    }

    /// <summary>
    /// A client of the hub: ClusterUrl names it ("http://host:port", or "host:port"). Connect opens the
    /// connection on a background thread and raises OnConnected; a subscription's callback gets every
    /// message sent on its channel by any client of the same application key. Events and callbacks come
    /// on that thread. One line a command: CONNECT key metadata, SUBSCRIBE channel, SEND channel text; the
    /// hub answers CONNECTED session, SUBSCRIBED channel and MESSAGE channel text (texts escaped, one line).
    /// </summary>
    public class OrtcClient
    {
        private readonly Dictionary<string, OnMessageDelegate> subscriptions = new Dictionary<string, OnMessageDelegate>();
        private readonly object sendLock = new object();
        private TcpClient tcp;
        private StreamWriter writer;

        public string Id { get; set; }
        public string ClusterUrl { get; set; }
        public string ConnectionMetadata { get; set; }
        /// <summary>
        /// HeartbeatActive, HeartbeatTime and HeartbeatFails are only stored, and this stub sends
        /// no heartbeats, while the ORTC client sends them when HeartbeatActive is true.
        /// </summary>
        public bool HeartbeatActive { get; set; }
        public int HeartbeatTime { get; set; } = 15;
        public int HeartbeatFails { get; set; } = 3;
        public string Url { get; private set; }
        public string SessionId { get; private set; }
        public bool IsConnected { get; private set; }

        public event OnConnectedDelegate OnConnected;
        public event OnDisconnectedDelegate OnDisconnected;
        public event OnReconnectingDelegate OnReconnecting;
        public event OnReconnectedDelegate OnReconnected;
        public event OnSubscribedDelegate OnSubscribed;
        public event OnUnsubscribedDelegate OnUnsubscribed;
        public event OnExceptionDelegate OnException;

        /// <summary>
        /// The authentication token is ignored here, and after a dropped connection the client
        /// never reconnects, so OnReconnecting and OnReconnected are never raised, unlike the ORTC
        /// client, which reconnects on its own.
        /// </summary>
        public void Connect(string appKey, string authenticationToken)
        {
            if (string.IsNullOrEmpty(ClusterUrl))
                throw new InvalidOperationException("ClusterUrl is not set");
            Uri uri = new Uri(ClusterUrl.Contains("://") ? ClusterUrl : "http://" + ClusterUrl);
            Thread thread = new Thread(() => Run(uri.Host, uri.Port, appKey));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// subscribeOnReconnected is ignored, and with no Unsubscribe in this stub, OnUnsubscribed
        /// is never raised.
        /// </summary>
        public void Subscribe(string channel, bool subscribeOnReconnected, OnMessageDelegate onMessage)
        {
            lock (subscriptions) subscriptions[channel] = onMessage;
            Write("SUBSCRIBE " + channel);
        }

        public void Send(string channel, string message)
        {
            Write("SEND " + channel + " " + Escape(message));
        }

        private void Write(string line)
        {
            if (!IsConnected)
                throw new InvalidOperationException("Not connected");
            lock (sendLock)
            {
                writer.WriteLine(line);
                writer.Flush();
            }
        }

        private void Run(string host, int port, string appKey)
        {
            try
            {
                tcp = new TcpClient(host, port);
                NetworkStream stream = tcp.GetStream();
                StreamReader reader = new StreamReader(stream, new UTF8Encoding(false));
                writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\n" };
                writer.WriteLine("CONNECT " + appKey + " " + Escape(ConnectionMetadata ?? ""));
                writer.Flush();
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] part = line.Split(new[] { ' ' }, 3);
                    switch (part[0])
                    {
                        case "CONNECTED":
                            SessionId = part[1];
                            Url = "http://" + host + ":" + port;
                            IsConnected = true;
                            OnConnected?.Invoke(this);
                            break;
                        case "SUBSCRIBED":
                            OnSubscribed?.Invoke(this, part[1]);
                            break;
                        case "MESSAGE":
                            OnMessageDelegate onMessage;
                            lock (subscriptions) subscriptions.TryGetValue(part[1], out onMessage);
                            onMessage?.Invoke(this, part[1], Unescape(part.Length > 2 ? part[2] : ""));
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                OnException?.Invoke(this, ex);
            }
            bool was = IsConnected;
            IsConnected = false;
            tcp?.Close();
            if (was)
                OnDisconnected?.Invoke(this);
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string text)
        {
            StringBuilder sb = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '\\' && i + 1 < text.Length)
                {
                    char c = text[++i];
                    sb.Append(c == 'n' ? '\n' : c == 'r' ? '\r' : c);
                }
                else
                    sb.Append(text[i]);
            }
            return sb.ToString();
        }
    }
}
