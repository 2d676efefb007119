// Stand-in part (Microsoft SQL Server): the TDS wire format that System.Data.SqlClient speaks - packets, the tokens of a reply, typed values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlStandIn
{
    /// <summary>Packets on the socket: a message is the payload of the packets up to the one marked end-of-message.</summary>
    class TdsPackets
    {
        public const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Reply = 0x04;

        readonly Stream stream;
        byte packetId;

        public TdsPackets(Stream stream) { this.stream = stream; PacketSize = 4096; }

        public int PacketSize { get; set; }

        /// <summary>The next whole message, or null when the client has gone.</summary>
        public byte[] Read(out byte type)
        {
            type = 0;
            var body = new MemoryStream();
            var head = new byte[8];
            while (true)
            {
                if (!Fill(head, 8)) return null;
                type = head[0];
                int length = (head[2] << 8) | head[3];
                if (length < 8) return null;
                var part = new byte[length - 8];
                if (!Fill(part, part.Length)) return null;
                body.Write(part, 0, part.Length);
                if ((head[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool Fill(byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        /// <summary>Sends a reply message, cut into packets of the agreed size.</summary>
        public void Write(byte[] payload)
        {
            int room = PacketSize - 8, offset = 0;
            do
            {
                int n = Math.Min(room, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = Reply;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // The status byte only marks end-of-message, and bytes 4 and 5, where SQL Server
                // puts the session id, stay zero.
                packet[6] = ++packetId;
                Buffer.BlockCopy(payload, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < payload.Length);
            stream.Flush();
        }
    }

    /// <summary>Reads the fields of a request: little-endian numbers, UCS-2 text, typed RPC values.</summary>
    class TdsReader
    {
        readonly byte[] data;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0) { this.data = data; Pos = pos; }

        public bool AtEnd { get { return Pos >= data.Length; } }
        public byte Byte() { return data[Pos++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(data, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(data, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(data, Pos, b, 0, n); Pos += n; return b; }
        public string Text(int chars) { string s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }

        /// <summary>Text at an offset/length pair of the LOGIN7 header (offset from the start of the record).</summary>
        public string LoginText(int at)
        {
            int offset = BitConverter.ToUInt16(data, at), chars = BitConverter.ToUInt16(data, at + 2);
            return Encoding.Unicode.GetString(data, offset, chars * 2);
        }

        /// <summary>Skips ALL_HEADERS (TDS 7.2 and later) at the start of a batch or RPC.</summary>
        public void SkipAllHeaders() { int total = BitConverter.ToInt32(data, Pos); Pos += total; }

        /// <summary>One TYPE_INFO and the value that follows it, as a CLR value (DBNull for NULL).</summary>
        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return Byte();
                case 0x32: return Byte() != 0;
                case 0x34: return (short)UShort();
                case 0x38: return Int();
                case 0x7F: return Long();
                case 0x3B: { float f = BitConverter.ToSingle(data, Pos); Pos += 4; return f; }
                case 0x3E: { double d = BitConverter.ToDouble(data, Pos); Pos += 8; return d; }
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x3C: return MoneyValue(8);
                case 0x7A: return MoneyValue(4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        Byte();                                         // maximum length
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        switch (type)
                        {
                            case 0x26: return n == 1 ? (object)Byte() : n == 2 ? (object)(short)UShort() : n == 4 ? (object)Int() : Long();
                            case 0x68: return Byte() != 0;
                            case 0x6D: { object v = n == 4 ? (object)BitConverter.ToSingle(data, Pos) : BitConverter.ToDouble(data, Pos); Pos += n; return v; }
                            case 0x6E: return MoneyValue(n);
                            case 0x6F: return DateTimeValue(n);
                            default: return new Guid(Bytes(16));
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        Byte(); Byte(); int scale = Byte();
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        bool positive = Byte() == 1;
                        var mag = new int[4];
                        for (int i = 0; i < (n - 1) / 4; i++) mag[i] = Int();
                        return new decimal(mag[0], mag[1], mag[2], !positive, (byte)scale);
                    }
                case 0x28:
                    {
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        return new DateTime(1, 1, 1).AddDays(Days3());
                    }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = Byte();
                        int n = Byte();
                        if (n == 0) return DBNull.Value;
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long units = 0;
                        for (int i = 0; i < timeLen; i++) units |= (long)Byte() << (8 * i);
                        var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                        if (type == 0x29) return time;
                        var value = new DateTime(1, 1, 1).AddDays(Days3()).Add(time);
                        if (type == 0x2B) value = value.AddMinutes((short)UShort());
                        return value;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        bool text = type != 0xA5 && type != 0xAD, unicode = type == 0xE7 || type == 0xEF;
                        int max = UShort();
                        if (text) Bytes(5);                             // collation
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int n = UShort(); b = n == 0xFFFF ? null : Bytes(n); }
                        if (b == null) return DBNull.Value;
                        // The five collation bytes were skipped, so varchar and text values are
                        // decoded with the process's default encoding rather than with the code
                        // page of their collation, as SQL Server does.
                        return !text ? (object)b : unicode ? Encoding.Unicode.GetString(b) : Encoding.Default.GetString(b);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        Int();
                        if (type != 0x22) Bytes(5);
                        int n = Int();
                        if (n == -1) return DBNull.Value;
                        var b = Bytes(n);
                        return type == 0x22 ? (object)b : type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Default.GetString(b);
                    }
            }
            // Parameter types not handled above, such as xml, sql_variant or table-valued
            // parameters, end the RPC here with an error, where SQL Server accepts them.
            throw new NotSupportedException("The parameter type 0x" + type.ToString("X2") + " is not supported.");
        }

        int Days3() { int d = Byte(); d |= Byte() << 8; d |= Byte() << 16; return d; }

        object DateTimeValue(int n)
        {
            var origin = new DateTime(1900, 1, 1);
            if (n == 4) { int days = UShort(); int minutes = UShort(); return origin.AddDays(days).AddMinutes(minutes); }
            int d = Int(); uint ticks = UInt();
            return origin.AddDays(d).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
        }

        object MoneyValue(int n)
        {
            long v = n == 4 ? Int() : ((long)Int() << 32) | UInt();
            return v / 10000m;
        }

        byte[] Plp()
        {
            ulong total = (ulong)Long();
            if (total == ulong.MaxValue) return null;
            var b = new MemoryStream();
            while (true)
            {
                int n = Int();
                if (n == 0) return b.ToArray();
                b.Write(data, Pos, n);
                Pos += n;
            }
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Buffer = new MemoryStream();
        readonly bool tds72;

        public TdsWriter(bool tds72) { this.tds72 = tds72; }

        public void Byte(int v) { Buffer.WriteByte((byte)v); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void Bytes(byte[] b) { Buffer.Write(b, 0, b.Length); }
        public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose body is given by fill, after its two-byte length.</summary>
        public void Sized(int token, Action<TdsWriter> fill)
        {
            var inner = new TdsWriter(tds72);
            fill(inner);
            Byte(token);
            UShort((int)inner.Buffer.Length);
            Bytes(inner.Buffer.ToArray());
        }

        public void EnvChange(int type, string now, string before)
        {
            Sized(0xE3, w => { w.Byte(type); w.BVarChar(now); w.BVarChar(before); });
        }

        public void Error(int number, int state, int severity, string message, string server, string proc)
        {
            Sized(0xAA, w =>
            {
                w.Int(number); w.Byte(state); w.Byte(severity);
                w.UsVarChar(message); w.BVarChar(server); w.BVarChar(proc ?? "");
                // The line number is always 1, where SQL Server gives the line of the batch that
                // raised the error.
                if (tds72) w.Int(1); else w.UShort(1);
            });
        }

        public const int DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        public const int CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
        public void Done(int token, int status, int command, long rows)
        {
            Byte(token); UShort(status); UShort(command);
            if (tds72) Long(rows); else Int((int)rows);
        }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public byte[] ToArray() { return Buffer.ToArray(); }
    }

    /// <summary>The wire type of a result column.</summary>
    enum ColumnType { TinyInt, SmallInt, Int, BigInt, Bit, Float, DateTime, NVarChar, NVarCharMax, VarBinary, VarBinaryMax, Decimal }

    /// <summary>Writes COLMETADATA and ROW tokens.</summary>
    static class TdsRows
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // Latin1_General_CI_AS
        public static byte[] DefaultCollation { get { return (byte[])Collation.Clone(); } }

        public static void Metadata(TdsWriter w, bool tds72, IList<string> names, IList<ColumnType> types, IList<byte> scales)
        {
            w.Byte(0x81);
            w.UShort(names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                if (tds72) w.Int(0); else w.UShort(0);                  // user type
                // Every column is flagged nullable whatever its definition, where SQL Server
                // reports each column's own nullability.
                w.UShort(0x0001);                                       // nullable
                switch (types[i])
                {
                    case ColumnType.TinyInt: w.Byte(0x26); w.Byte(1); break;
                    case ColumnType.SmallInt: w.Byte(0x26); w.Byte(2); break;
                    case ColumnType.Int: w.Byte(0x26); w.Byte(4); break;
                    case ColumnType.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case ColumnType.Bit: w.Byte(0x68); w.Byte(1); break;
                    case ColumnType.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColumnType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    // Every NVarChar column is described as nvarchar(4000), which is 8000 bytes,
                    // with the one fixed collation, not with the column's own length and collation
                    // as SQL Server sends them.
                    case ColumnType.NVarChar: w.Byte(0xE7); w.UShort(8000); w.Bytes(Collation); break;
                    case ColumnType.NVarCharMax: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;
                    case ColumnType.VarBinary: w.Byte(0xA5); w.UShort(8000); break;
                    case ColumnType.VarBinaryMax: w.Byte(0xA5); w.UShort(0xFFFF); break;
                    // Precision is always 38, where SQL Server sends the column's declared
                    // precision.
                    case ColumnType.Decimal: w.Byte(0x6A); w.Byte(17); w.Byte(38); w.Byte(scales[i]); break;   // decimal(38, scale)
                }
                w.BVarChar(names[i]);
            }
        }

        public static void Row(TdsWriter w, IList<ColumnType> types, object[] row)
        {
            w.Byte(0xD1);
            for (int i = 0; i < types.Count; i++)
            {
                object v = row[i];
                bool isNull = v == null || v is DBNull;
                switch (types[i])
                {
                    case ColumnType.TinyInt: if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((byte)v); } break;
                    case ColumnType.SmallInt: if (isNull) w.Byte(0); else { w.Byte(2); w.UShort((short)v); } break;
                    case ColumnType.Int: if (isNull) w.Byte(0); else { w.Byte(4); w.Int((int)v); } break;
                    case ColumnType.BigInt: if (isNull) w.Byte(0); else { w.Byte(8); w.Long((long)v); } break;
                    case ColumnType.Bit: if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((bool)v ? 1 : 0); } break;
                    case ColumnType.Float: if (isNull) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); } break;
                    case ColumnType.Decimal:   // sign, then the value times 10^scale (the column's, which the value has) in 16 bytes
                        if (isNull) { w.Byte(0); break; }
                        { int[] bits = decimal.GetBits((decimal)v); w.Byte(17); w.Byte(bits[3] < 0 ? 0 : 1); w.Int(bits[0]); w.Int(bits[1]); w.Int(bits[2]); w.Int(0); }
                        break;
                    case ColumnType.DateTime:
                        if (isNull) { w.Byte(0); break; }
                        {
                            var d = (DateTime)v;
                            var origin = new DateTime(1900, 1, 1);
                            w.Byte(8);
                            w.Int((int)(d.Date - origin).TotalDays);
                            w.Int((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
                        }
                        break;
                    case ColumnType.NVarChar: case ColumnType.VarBinary:
                        if (isNull) { w.UShort(0xFFFF); break; }
                        { byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v); w.UShort(b.Length); w.Bytes(b); }
                        break;
                    default:
                        if (isNull) { w.Long(-1); break; }
                        {
                            byte[] b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                            w.Long(b.Length);
                            if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                            w.Int(0);
                        }
                        break;
                }
            }
        }
    }
}
