// Stand-in part (Microsoft SQL Server): one client connection - pre-login, login, SQL batches and RPC calls answered in TDS.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlStandIn
{
    class Session
    {
        const string ServerName = "SQLSTANDIN";
        const int Severity = 16;

        readonly TcpClient client;
        readonly Store store;
        TdsPackets packets;
        bool tds72 = true;
        Database db;

        public Session(TcpClient client, Store store) { this.client = client; this.store = store; }

        public void Run()
        {
            try
            {
                using (client)
                {
                    packets = new TdsPackets(client.GetStream());
                    byte type;
                    byte[] message;
                    while ((message = packets.Read(out type)) != null)
                    {
                        if (Program.Log) Console.Error.WriteLine("<- {0:X2} {1}", type, BitConverter.ToString(message));
                        byte[] reply = Answer(type, message);
                        if (reply == null) continue;
                        if (Program.Log) Console.Error.WriteLine("-> {0}", BitConverter.ToString(reply));
                        packets.Write(reply);
                        if (db == null && type == TdsPackets.Login7) break;      // the login failed
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            finally { if (db != null) db.Dispose(); }
        }

        byte[] Answer(byte type, byte[] message)
        {
            switch (type)
            {
                case TdsPackets.PreLogin: return PreLogin();
                case TdsPackets.Login7: return Login(message);
                case TdsPackets.SqlBatch: return Batch(message);
                case TdsPackets.Rpc: return Rpc(message);
                // An attention only gets a DONE with the attention flag set and nothing is
                // cancelled: each request is answered whole before the next packet is read, where
                // SQL Server stops the request that is still running.
                case TdsPackets.Attention:
                    {
                        var w = new TdsWriter(tds72);
                        w.Done(0xFD, TdsWriter.DoneAttention, 0, 0);
                        return w.ToArray();
                    }
                default:
                    {
                        var w = new TdsWriter(tds72);
                        w.Error(40000, 1, Severity, "The request type " + type + " is not supported by this server.", ServerName, null);
                        w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                        return w.ToArray();
                    }
            }
        }

        /// <summary>Version 15.0, no encryption (the login then travels in clear), no MARS.</summary>
        static byte[] PreLogin()
        {
            var options = new List<byte[]> { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            var w = new MemoryStream();
            int offset = options.Count * 5 + 1;
            for (int i = 0; i < options.Count; i++)
            {
                w.WriteByte((byte)i);
                w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
                w.WriteByte((byte)(options[i].Length >> 8)); w.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.WriteByte(0xFF);
            foreach (var o in options) w.Write(o, 0, o.Length);
            return w.ToArray();
        }

        /// <summary>LOGIN7: opens the database the login names (Initial Catalog); any user and password are taken.</summary>
        byte[] Login(byte[] message)
        {
            var r = new TdsReader(message);
            uint version = BitConverter.ToUInt32(message, 4);
            tds72 = (version >> 24) >= 0x72;
            int packetSize = BitConverter.ToInt32(message, 8);
            string database = r.LoginText(68);
            var w = new TdsWriter(tds72);
            try { db = store.Open(database); }
            catch (EngineError e)
            {
                w.Error(e.Number, 1, 11, e.Message, ServerName, null);
                w.Error(18456, 1, 14, "Login failed for user '" + r.LoginText(40) + "'.", ServerName, null);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                return w.ToArray();
            }
            w.EnvChange(1, db.Name, "master");
            w.Sized(0xE3, x => { x.Byte(7); x.Byte(5); x.Bytes(TdsRows.DefaultCollation); x.Byte(0); });
            if (packetSize >= 512 && packetSize <= 32767)
            {
                w.EnvChange(4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            }
            w.Sized(0xAD, x =>
            {
                x.Byte(1);
                x.Bytes(tds72 ? new byte[] { 0x74, 0, 0, 0x04 } : new byte[] { 0x71, 0, 0, 0x01 });
                x.BVarChar("Microsoft SQL Server");
                x.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            w.Done(0xFD, 0, 0, 0);
            byte[] reply = w.ToArray();
            if (packetSize >= 512 && packetSize <= 32767) packets.PacketSize = packetSize;
            return reply;
        }

        byte[] Batch(byte[] message)
        {
            var r = new TdsReader(message);
            if (tds72) r.SkipAllHeaders();
            string sql = r.Text((message.Length - r.Pos) / 2);
            var w = new TdsWriter(tds72);
            Run(w, sql, null, false);
            return w.ToArray();
        }

        /// <summary>
        /// An RPC: sp_executesql (by id 10 or by name) runs its statement with the typed parameters
        /// that follow its declaration list; there are no other procedures.
        /// </summary>
        byte[] Rpc(byte[] message)
        {
            var r = new TdsReader(message);
            if (tds72) r.SkipAllHeaders();
            int length = r.UShort();
            string proc = length == 0xFFFF ? ProcName(r.UShort()) : r.Text(length);
            r.UShort();                                                  // option flags
            var w = new TdsWriter(tds72);
            string name = proc.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase) ? proc.Substring(4) : proc;
            if (!name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                w.Error(2812, 62, Severity, "Could not find stored procedure '" + proc + "'.", ServerName, null);
                w.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return w.ToArray();
            }
            string sql = null;
            var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                for (int i = 0; !r.AtEnd; i++)
                {
                    string pname = r.Text(r.Byte());
                    r.Byte();                                            // status flags
                    object value = r.TypedValue();
                    // The second parameter, the declaration list, is dropped, and the others are
                    // passed on as the client typed them, without the conversion to the declared
                    // types that SQL Server applies.
                    if (i == 0) sql = Convert.ToString(value);
                    else if (i > 1) parameters[pname] = value;
                }
            }
            catch (NotSupportedException e)
            {
                w.Error(8016, 1, Severity, e.Message, ServerName, proc);
                w.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return w.ToArray();
            }
            Run(w, sql ?? "", parameters, true);
            // No RETURNVALUE token is ever written for OUTPUT parameters, which SQL Server sends
            // back for each of them.
            w.ReturnStatus(0);
            w.Done(0xFE, 0, 0xE0, 0);
            return w.ToArray();
        }

        static readonly string[] ProcIds = { null, "sp_cursor", "sp_cursoropen", "sp_cursorprepare", "sp_cursorexecute", "sp_cursorprepexec",
            "sp_cursorunprepare", "sp_cursorfetch", "sp_cursoroption", "sp_cursorclose", "sp_executesql", "sp_prepare", "sp_execute",
            "sp_prepexec", "sp_prepexecrpc", "sp_unprepare" };

        /// <summary>The name of a procedure that the client calls by its number.</summary>
        static string ProcName(int id) { return id > 0 && id < ProcIds.Length ? ProcIds[id] : "#" + id; }

        /// <summary>Runs a command and writes its result sets and DONE tokens, or its error.</summary>
        void Run(TdsWriter w, string sql, IDictionary<string, object> parameters, bool inProc)
        {
            int done = inProc ? 0xFF : 0xFD;
            try
            {
                Outcome outcome = db.Execute(sql, parameters);
                bool counted = outcome.Affected >= 0;
                for (int i = 0; i < outcome.Results.Count; i++)
                {
                    var set = outcome.Results[i];
                    TdsRows.Metadata(w, tds72, set.Names, set.Types, set.Scales);
                    foreach (var row in set.Rows) TdsRows.Row(w, set.Types, row);
                    bool last = i == outcome.Results.Count - 1 && !counted;
                    w.Done(done, TdsWriter.DoneCount | (last && !inProc ? 0 : TdsWriter.DoneMore), TdsWriter.CmdSelect, set.Rows.Count);
                }
                if (counted) w.Done(done, TdsWriter.DoneCount | (inProc ? TdsWriter.DoneMore : 0), outcome.Command, outcome.Affected);
                else if (outcome.Results.Count == 0) w.Done(done, inProc ? TdsWriter.DoneMore : 0, 0, 0);
            }
            catch (EngineError e)
            {
                w.Error(e.Number, 1, Severity, e.Message, ServerName, null);
                w.Done(done, TdsWriter.DoneError | (inProc ? TdsWriter.DoneMore : 0), 0, 0);
            }
        }
    }
}
