/*
 * Bridges web pages and this program over an ORTC publish/subscribe connection. start loads the
 * client factory, wires the event handlers and connects; once connected, the client subscribes to
 * web_channel. A message arriving there is split into a browser id, class, method and parameter,
 * checked against webMethods, and run by reflection on a new instance of that class in the JaldeZa
 * namespace. The two strings the method returns go back on app_channel plus the browser id.
 * Channel names are fixed from uid at construction, and errors are logged or shown in a message
 * box rather than thrown.
 */
using System;
using System.Windows;
using System.Reflection;
using System.IO;

namespace JaldeZa
{
    public class RealTimeMsg
    {
        /// <summary>
        /// Created by LoadFactory and left null when the factory or client cannot be made;
        /// ConnectToOrtc then fails inside its try block and only logs.
        /// </summary>
        private Ibt.Ortc.Api.Extensibility.OrtcClient _ortc;
        private string uid = "";
        private string api_key = "";
        /// <summary>
        /// Both prefixes get uid appended by the constructor; replies go to app_channel followed
        /// directly by a browser id, so each browser has its own reply channel.
        /// </summary>
        private string app_channel = "app_channel_";
        private string web_channel = "web_channel_";
        // The class and method pairs that the web pages call on web_channel; no other is run.
        private static readonly string[] webMethods = {
            "off_cash.getGeneralData", "off_cash.getDataList",
            "off_home.getListBranch", "off_home.getGeneralData", "off_home.getCashData",
            "off_order.appUserLogin",
            "off_order_cf.getListTable", "off_order_cf.getListGroup", "off_order_cf.getTableInfo", "off_order_cf.getGoodsSearchData",
            "off_order_cf.getGoodsDataToSales", "off_order_cf.addCFOrder", "off_order_cf.clearTable",
            "off_order_ws.getGoodsDataToSales", "off_order_ws.getCustomerSearchData", "off_order_ws.getGoodsSearchData", "off_order_ws.addWsOrder",
            "off_pos00.getListBranch", "off_pos00.getGoodsDataToSales", "off_pos00.getCustomerSearchData", "off_pos00.getGoodsSearchData",
            "off_sales.getListBranch", "off_sales.getGeneralData", "off_sales.getListDataSales", "off_sales.getDetailTrans",
            "off_stock_inf.getDataList", "off_stock_inf.getStockInfoData", "off_stock_inf.getStockGoods" };

        /// <summary>
        /// Suffixes both channel prefixes with uid; for uid "42" the channels become
        /// "app_channel_42" and "web_channel_42".
        /// </summary>
        public RealTimeMsg(string uid, string api_key)
        {
            this.uid = uid;
            this.api_key = api_key;
            app_channel += uid;
            web_channel += uid;
        }

        /// <summary>
        /// Order matters: LoadFactory creates _ortc and attaches the handlers before ConnectToOrtc
        /// sets properties and connects; the subscription to web_channel happens later in
        /// ortc_OnConnected, not here.
        /// </summary>
        public void start()
        {
            LoadFactory();
            ConnectToOrtc(api_key);
        }

        private void LoadFactory()
        {
            try
            {
                Ibt.Ortc.Api.Ortc ortc = new Ibt.Ortc.Api.Ortc();
                // The factory is looked up by this fixed name; a null result is logged below and
                // leaves _ortc null.
                Ibt.Ortc.Api.Extensibility.IOrtcFactory factory = ortc.LoadOrtcFactory("IbtRealTimeSJ");

                if (factory != null)
                {
                    _ortc = factory.CreateClient();
                    if (_ortc != null)
                    {
                        // The handlers are attached here, before Connect, so that the connected
                        // event reaches ortc_OnConnected, which is where the subscription is made.
                        _ortc.Id = "dot_net_client";
                        // Hook up event handlers for connection status
                        _ortc.OnConnected += new Ibt.Ortc.Api.Extensibility.OnConnectedDelegate(ortc_OnConnected);
                        _ortc.OnDisconnected += new Ibt.Ortc.Api.Extensibility.OnDisconnectedDelegate(ortc_OnDisconnected);
                        _ortc.OnReconnecting += new Ibt.Ortc.Api.Extensibility.OnReconnectingDelegate(ortc_OnReconnecting);
                        _ortc.OnReconnected += new Ibt.Ortc.Api.Extensibility.OnReconnectedDelegate(ortc_OnReconnected);
                        _ortc.OnSubscribed += new Ibt.Ortc.Api.Extensibility.OnSubscribedDelegate(ortc_OnSubscribed);
                        _ortc.OnUnsubscribed += new Ibt.Ortc.Api.Extensibility.OnUnsubscribedDelegate(ortc_OnUnsubscribed);
                        _ortc.OnException += new Ibt.Ortc.Api.Extensibility.OnExceptionDelegate(ortc_OnException);
                    }
                    else
                    {
                        new LogWriter("ORTC object is null");
                    }
                }
                else
                {
                    new LogWriter("Factory is null. May be .net framework lester than 4.5.1");
                }
            }
            catch (Exception ex)
            {
                new LogWriter("LoadFactory: " + ex.Message);
            }
        }

        private void ConnectToOrtc(string api_key)
        {
            try
            {
                // The cluster URL comes from the REALTIMESERVER ini setting; a null, non-string or
                // empty value falls back to the local address on port 8900, since the pattern "is
                // string s" rejects null.
                _ortc.ClusterUrl = cSystemLib.ReadIni("REALTIMESERVER") is string s && s.Length > 0 ? s : "http://127.0.0.1:8900";
                
                // Heartbeat must stay on: ortc_OnConnected subscribes to web_channel only when
                // HeartbeatActive is true, so without it no requests would ever arrive.
                _ortc.HeartbeatActive = true;

                // Connect to the server using the application key and an authentication token
                Log(string.Format("Connecting to: {0}...", "http://ortc-developers.realtime.co/server/2.1"));
                _ortc.ConnectionMetadata = "UserMetadata";
                // Uses the key handed in from start and a fixed token; the outcome is reported
                // through the handlers wired in LoadFactory, not by this call.
                _ortc.Connect(api_key, "anonymousToken");

            }
            catch (Exception ex)
            {
                new LogWriter("ORTC object is null: " + ex.Message);
            }
        }

        #region action

        /// <summary>
        /// Logs the session details and, only while heartbeat is active, subscribes to web_channel
        /// with OnMessageCallback as the handler; the true argument is the library's
        /// resubscribe-on-reconnect flag, so the subscription is restored after a reconnect.
        /// </summary>
        private void ortc_OnConnected(object sender)
        {
            try
            {
                Log(string.Format("Connected to: {0}", _ortc.Url));
                Log(string.Format("Connection metadata: {0}", _ortc.ConnectionMetadata));
                Log(string.Format("Session ID: {0}", _ortc.SessionId));
                Log(string.Format("Heartbeat: {0}", _ortc.HeartbeatActive ? "active" : "inactive"));

                if (_ortc.HeartbeatActive)
                {
                    Log(string.Format("Heartbeat time: {0}    Heartbeat fails: {1}", _ortc.HeartbeatTime, _ortc.HeartbeatFails));

                    // Subscribe to my channel
                    Log(string.Format("Subscribing to: {0}...", "myChannel"));
                    _ortc.Subscribe(web_channel, true, this.OnMessageCallback);
                }
            }
            catch (Exception ex)
            {
                new LogWriter("ortc_OnConnected: " + ex.Message);
            }
        }

        /// <summary>
        /// Frames the reply as webmethod + "[.]" + data and sends it to app_channel + browser_id;
        /// for browser "b1" and uid "42", a reply {"setListBranch", "&lt;li&gt;..."} sends
        /// "setListBranch[.]&lt;li&gt;..." to "app_channel_42b1". Failures are logged, not
        /// rethrown.
        /// </summary>
        private void sendData(string browser_id, string webmethod, String data)
        {
            try
            {
                Log("Send: data to chanel: " + app_channel+browser_id);
                data = webmethod + "[.]" + data;
                _ortc.Send(app_channel + browser_id, data);
            }
            catch (Exception ex)
            {
                new LogWriter("sendData: " + ex.Message);
            }
        }

        private void ortc_OnDisconnected(object sender)
        {
            Log("Disconnected");
        }

        private void ortc_OnReconnecting(object sender)
        {
            Log(string.Format("Reconnecting to: {0}", _ortc.ClusterUrl));
        }

        private void ortc_OnReconnected(object sender)
        {
            Log(string.Format("Reconnected to: {0}", _ortc.Url));
        }

        private void ortc_OnSubscribed(object sender, string channel)
        {
            Log(string.Format("Subscribed to: {0}", channel));
        }

        private void ortc_OnUnsubscribed(object sender, string channel)
        {
            Log(string.Format("Unsubscribed from: {0}", channel));
        }

        private void ortc_OnException(object sender, Exception ex)
        {
            Log(string.Format("Error: {0}", ex.Message));
        }

        /// <summary>
        /// Receives every message on web_channel. The four ortcClient* channel names are only
        /// logged; any other channel value is treated as a request and handed to runningProcess.
        /// Exceptions surface as a message box.
        /// </summary>
        private void OnMessageCallback(object sender, string channel, string message)
        {
            try
            {
                switch (channel)
                {
                    case "ortcClientConnected":
                        Log(string.Format("A client connected: {0}", message));
                        break;
                    case "ortcClientDisconnected":
                        Log(string.Format("A client disconnected: {0}", message));
                        break;
                    case "ortcClientSubscribed":
                        Log(string.Format("A client subscribed: {0}", message));
                        break;
                    case "ortcClientUnsubscribed":
                        Log(string.Format("A client unsubscribed: {0}", message));
                        break;

                    default:
                        Log(string.Format("Received at {0}: {1}", channel, message));
                        runningProcess(message);
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A request has the form browser_id[.]className[.]methodName[.]param, split on the literal
        /// "[.]". For example, "b1[.]off_sales[.]getDetailTrans[.]T001" runs getDetailTrans("T001")
        /// on a new off_sales and sends the result to b1. A message with fewer than four parts
        /// throws on indexing and ends in the catch below.
        /// </summary>
        private void runningProcess(string message)
        {
            try
            {
                string[] p = message.Split(new string[] { "[.]" }, StringSplitOptions.None);
                string browser_id = p[0];
                string className = p[1];
                string methodName = p[2];
                string param = p[3];
                // Only class.method pairs listed in webMethods are run; any other pair is logged
                // and dropped before any reflection takes place.
                if (Array.IndexOf(webMethods, className + "." + methodName) < 0)
                {
                    Log("The method is not found. Please check again.");
                    return;
                }

                // The class is looked up in this assembly under the JaldeZa namespace, and a fresh
                // instance is created for each request, so instance fields never carry over
                // between requests; the class needs a public parameterless constructor.
                Type type = GetType().Assembly.GetType("JaldeZa." + className);
                var obj = Activator.CreateInstance(type);
                MethodInfo info = type.GetMethod(methodName);
                if (info != null)
                {
                    string[] lstRs = new string[0];

                    // The literal "undefined" means the method is called with no arguments;
                    // otherwise the whole param string is the single argument, so the target's
                    // parameter count must match or Invoke throws.
                    if (param == "undefined")
                    {
                        lstRs = (string[])info.Invoke(obj, null);
                    }
                    else
                    {
                        lstRs = (string[])info.Invoke(obj, new string[] { param });
                    }

                    // The target must return a string array whose first element names the
                    // page-side handler and whose second is the payload; if it returns null, as
                    // off_stock_inf methods do after a logged failure, indexing throws and the
                    // catch shows the message.
                    sendData(browser_id, lstRs[0], lstRs[1]);
                }
                else
                {
                    Log("The method is not found. Please check again.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Prefixes the text with an HH:mm:ss time and writes it to the console; it also opens
        /// log.txt next to the executable for appending and disposes it straight away, ignoring any
        /// error from that step.
        /// </summary>
        private void Log(string text)
        {
            try
            {
                DateTime now = DateTime.Now;
                string hour = "HH:mm:ss";

                Console.WriteLine(string.Format("{0}: {1}", now.ToString(hour), text));
                string exePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                try
                {
                    using (File.AppendText(exePath + "\\log.txt"))
                    {
                    }
                }
                catch (Exception) { }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
