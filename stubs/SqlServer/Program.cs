// Stand-in for SQL Server: a small TDS 7.4 front on 127.0.0.1 that hands each batch and each
// sp_executesql on to PostgreSQL, one PostgreSQL connection per client connection.
// Usage: SqlServer <port> <PostgreSQL connection string>
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

// Listens only on the loopback address and serves each client on its own task. A Sesion there
// reads TDS messages, opens its PostgreSQL connection at login and sends results back as tokens
// built with Tokens. Unlike SQL Server, it checks no credentials, holds every result in memory
// before sending it, and passes on statements with only their parameters and numbers glued to
// keywords rewritten.
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + args[0]);
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Sesion(client, args[1]).Atender());
}

class Sesion
{
    // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly TcpClient client;
    readonly Stream red;
    readonly string pgConexion;
    NpgsqlConnection pg;
    byte packetId;

    public Sesion(TcpClient client, string pgConexion)
    {
        this.client = client;
        red = client.GetStream();
        this.pgConexion = pgConexion;
    }

    public void Atender()
    {
        try
        {
            while (true)
            {
                var (tipo, datos) = LeerMensaje();
                if (datos == null) break;
                switch (tipo)
                {
                    case 0x12: Enviar(Prelogin()); break;
                    // The login record is never read, so any user name and password are accepted,
                    // where SQL Server would check them. The database is the one named in the
                    // PostgreSQL connection string.
                    case 0x10:
                        pg = new NpgsqlConnection(pgConexion);
                        pg.Open();
                        Enviar(Login());
                        break;
                    case 0x01: Ejecutar(Encoding.Unicode.GetString(datos.AsSpan(SaltarEncabezados(datos))), new List<object>(), new List<string>(), false); break;
                    case 0x03: Rpc(datos); break;
                    case 0x06: { var t = new Tokens(); t.Done(0xFD, 0x20, 0, 0); Enviar(t); break; }
                    // Message types not handled above, such as transaction manager requests, get
                    // an empty DONE and nothing else. No transaction is begun, committed or rolled
                    // back as SQL Server would do.
                    default: { var t = new Tokens(); t.Done(0xFD, 0, 0, 0); Enviar(t); break; }
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally
        {
            pg?.Dispose();
            client.Dispose();
        }
    }

    (byte, byte[]) LeerMensaje()
    {
        var mensaje = new MemoryStream();
        byte tipo = 0;
        while (true)
        {
            var cabecera = new byte[8];
            if (!Leer(cabecera)) return (0, null);
            tipo = cabecera[0];
            var cuerpo = new byte[((cabecera[2] << 8) | cabecera[3]) - 8];
            if (!Leer(cuerpo)) return (0, null);
            mensaje.Write(cuerpo);
            if ((cabecera[1] & 0x01) != 0) return (tipo, mensaje.ToArray());
        }
    }

    bool Leer(byte[] buffer)
    {
        int leidos = 0;
        while (leidos < buffer.Length)
        {
            int n = red.Read(buffer, leidos, buffer.Length - leidos);
            if (n == 0) return false;
            leidos += n;
        }
        return true;
    }

    void Enviar(Tokens t)
    {
        var datos = t.ToArray();
        int pos = 0;
        do
        {
            int n = Math.Min(4096 - 8, datos.Length - pos);
            var paquete = new byte[n + 8];
            paquete[0] = 0x04;
            paquete[1] = (byte)(pos + n == datos.Length ? 0x01 : 0x00);
            paquete[2] = (byte)((n + 8) >> 8);
            paquete[3] = (byte)(n + 8);
            paquete[5] = 0x33;
            paquete[6] = ++packetId;
            Array.Copy(datos, pos, paquete, 8, n);
            red.Write(paquete);
            pos += n;
        } while (pos < datos.Length);
    }

    static int SaltarEncabezados(byte[] datos) => BitConverter.ToInt32(datos, 0);

    // Encryption is answered as not supported, so nothing on the wire is encrypted.
    static Tokens Prelogin()
    {
        var t = new Tokens();
        byte[][] opciones = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
        int offset = opciones.Length * 5 + 1;
        for (int i = 0; i < opciones.Length; i++)
        {
            t.Byte((byte)i);
            t.Byte((byte)(offset >> 8)); t.Byte((byte)offset);
            t.Byte((byte)(opciones[i].Length >> 8)); t.Byte((byte)opciones[i].Length);
            offset += opciones[i].Length;
        }
        t.Byte(0xFF);
        foreach (var o in opciones) t.Bytes(o);
        return t;
    }

    Tokens Login()
    {
        var t = new Tokens();
        t.EnvChange(1, t.BVarChar(pg.Database), t.BVarChar("master"));
        t.EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        // The packet size is always 4096, whatever the client asks for in its login, where SQL
        // Server takes the size the client requests.
        t.EnvChange(4, t.BVarChar("4096"), t.BVarChar("4096"));
        var ack = new Tokens();
        ack.Byte(0x01);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Bytes(ack.BVarChar("Microsoft SQL Server"));
        ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        t.Byte(0xAD);
        t.UShort(ack.Length);
        t.Bytes(ack.ToArray());
        t.Done(0xFD, 0, 0, 0);
        return t;
    }

    // RPC: only sp_executesql (procedure id 10) with its statement, declarations and values.
    void Rpc(byte[] d)
    {
        // The procedure name or id is skipped and never checked, so every RPC runs as
        // sp_executesql. The second parameter, the declarations, is dropped, and output parameters
        // are never sent back.
        int p = SaltarEncabezados(d);
        int largoNombre = BitConverter.ToUInt16(d, p); p += 2;
        if (largoNombre == 0xFFFF) p += 2; else p += largoNombre * 2;
        p += 2;
        var nombres = new List<string>();
        var valores = new List<object>();
        while (p < d.Length)
        {
            int n = d[p++];
            nombres.Add(Encoding.Unicode.GetString(d, p, n * 2)); p += n * 2;
            p++;
            valores.Add(LeerValor(d, ref p));
        }
        Ejecutar((string)valores[0], valores.Skip(2).ToList(), nombres.Skip(2).ToList(), true);
    }

    static object LeerValor(byte[] d, ref int p)
    {
        byte tipo = d[p++];
        switch (tipo)
        {
            case 0x30: return d[p++];
            case 0x32: return d[p++] != 0;
            case 0x34: p += 2; return BitConverter.ToInt16(d, p - 2);
            case 0x38: p += 4; return BitConverter.ToInt32(d, p - 4);
            case 0x7F: p += 8; return BitConverter.ToInt64(d, p - 8);
            case 0x26: case 0x68: case 0x6D: case 0x6F:
                {
                    p++;
                    int n = d[p++];
                    var v = d.AsSpan(p, n).ToArray(); p += n;
                    if (n == 0) return DBNull.Value;
                    if (tipo == 0x68) return v[0] != 0;
                    if (tipo == 0x6D) return n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
                    if (tipo == 0x6F) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0);
                    return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v) : n == 4 ? BitConverter.ToInt32(v) : (object)BitConverter.ToInt64(v);
                }
            case 0x6A: case 0x6C:
                {
                    p += 2;
                    int escala = d[p++];
                    int n = d[p++];
                    if (n == 0) return DBNull.Value;
                    bool positivo = d[p] == 1;
                    var m = new BigInteger(d.AsSpan(p + 1, n - 1), isUnsigned: true);
                    p += n;
                    var texto = BigInteger.Abs(m).ToString().PadLeft(escala + 1, '0');
                    if (escala > 0) texto = texto.Insert(texto.Length - escala, ".");
                    return (positivo ? "" : "-") + texto;
                }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0x63: case 0x23:
                {
                    bool largo = tipo == 0x63 || tipo == 0x23;
                    int max = largo ? BitConverter.ToInt32(d, p) : BitConverter.ToUInt16(d, p);
                    p += largo ? 4 : 2;
                    p += 5;
                    var enc = tipo == 0xA7 || tipo == 0xAF || tipo == 0x23 ? Encoding.Latin1 : Encoding.Unicode;
                    byte[] v;
                    if (largo)
                    {
                        int n = BitConverter.ToInt32(d, p); p += 4;
                        if (n == -1) return DBNull.Value;
                        v = d.AsSpan(p, n).ToArray(); p += n;
                    }
                    else if (max == 0xFFFF)
                    {
                        if (BitConverter.ToUInt64(d, p) == ulong.MaxValue) { p += 8; return DBNull.Value; }
                        p += 8;
                        var plp = new MemoryStream();
                        int trozo;
                        while ((trozo = BitConverter.ToInt32(d, p)) != 0) { plp.Write(d, p + 4, trozo); p += 4 + trozo; }
                        p += 4;
                        v = plp.ToArray();
                    }
                    else
                    {
                        int n = BitConverter.ToUInt16(d, p); p += 2;
                        if (n == 0xFFFF) return DBNull.Value;
                        v = d.AsSpan(p, n).ToArray(); p += n;
                    }
                    return enc.GetString(v);
                }
            default: throw new NotSupportedException("Tipo de parámetro TDS 0x" + tipo.ToString("X2"));
        }
    }

    // T-SQL that PostgreSQL reads otherwise: a number glued to the next keyword ("125order"),
    // and @Name parameters, which go as $n with no type so that PostgreSQL takes the column's.
    static readonly Regex Lexico = new Regex(@"'(?:[^']|'')*'|""[^""]*""|(?<![\w@])@\w+|(?<![\w.])\d+(?=[A-Za-z_])", RegexOptions.Compiled);

    // The parameters that the statement names, in the order of their $n; PostgreSQL refuses a
    // value that nothing reads, as sp_executesql's callers may send.
    static string Traducir(string sql, List<string> nombres, List<int> usados)
    {
        return Lexico.Replace(sql, m =>
        {
            var s = m.Value;
            if (s[0] == '\'' || s[0] == '"') return s;
            if (s[0] == '@')
            {
                int i = nombres.FindIndex(n => string.Equals(n, s, StringComparison.OrdinalIgnoreCase));
                if (i < 0) return s;
                if (!usados.Contains(i)) usados.Add(i);
                return "$" + (usados.IndexOf(i) + 1);
            }
            return s + " ";
        });
    }

    void Ejecutar(string sql, List<object> valores, List<string> nombres, bool rpc)
    {
        byte fin = (byte)(rpc ? 0xFF : 0xFD);
        var t = new Tokens();
        try
        {
            var resultados = new Tokens();
            var usados = new List<int>();
            using var cmd = new NpgsqlCommand(Traducir(sql, nombres, usados), pg);
            foreach (var i in usados)
                cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Unknown, Value = Texto(valores[i]) });
            int afectadas;
            using (var r = cmd.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    var filas = new List<object[]>();
                    while (r.Read())
                    {
                        var fila = new object[r.FieldCount];
                        r.GetValues(fila);
                        filas.Add(fila);
                    }
                    resultados.Resultado(r, filas);
                    resultados.Done(fin, 0x11, 0xC1, filas.Count);
                } while (r.NextResult());
                afectadas = r.RecordsAffected;
            }
            t.Bytes(resultados.ToArray());
            if (afectadas >= 0) t.Done(fin, 0x10, 0xC5, afectadas);
            else if (!rpc) t.Done(fin, 0, 0, 0);
        }
        catch (PostgresException e)
        {
            t = new Tokens();
            // Every PostgreSQL error goes out as error 50000, state 1, severity 16 with
            // PostgreSQL's message text, not with SQL Server's own error number.
            t.Error(e.MessageText);
            if (!rpc) t.Done(0xFD, 0x02, 0, 0);
        }
        if (rpc)
        {
            t.Byte(0x79); t.Int(0);
            t.Done(0xFE, 0, 0, 0);
        }
        Enviar(t);
    }

    static object Texto(object v) => v switch
    {
        DBNull => DBNull.Value,
        bool b => b ? "1" : "0",
        DateTime f => f.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };

    class Tokens
    {
        readonly MemoryStream m = new MemoryStream();
        public int Length => (int)m.Length;
        public byte[] ToArray() => m.ToArray();
        public void Byte(byte b) => m.WriteByte(b);
        public void Bytes(byte[] b) => m.Write(b);
        public void UShort(int v) => m.Write(BitConverter.GetBytes((ushort)v));
        public void Int(int v) => m.Write(BitConverter.GetBytes(v));
        public void Long(long v) => m.Write(BitConverter.GetBytes(v));

        public byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

        public void EnvChange(byte tipo, byte[] nuevo, byte[] viejo)
        {
            Byte(0xE3);
            UShort(1 + nuevo.Length + viejo.Length);
            Byte(tipo); Bytes(nuevo); Bytes(viejo);
        }

        public void Done(byte token, int estado, int comando, long filas)
        {
            Byte(token); UShort(estado); UShort(comando); Long(filas);
        }

        public void Error(string mensaje)
        {
            var e = new Tokens();
            e.Int(50000); e.Byte(1); e.Byte(16);
            e.UShort(mensaje.Length); e.Bytes(Encoding.Unicode.GetBytes(mensaje));
            e.Bytes(e.BVarChar("SqlServer")); e.Byte(0); e.Int(1);
            Byte(0xAA); UShort(e.Length); Bytes(e.ToArray());
        }

        // COLMETADATA and the ROW tokens of one result set; names go upper case, as the
        // schema declares them.
        public void Resultado(NpgsqlDataReader r, List<object[]> filas)
        {
            Byte(0x81); UShort(r.FieldCount);
            var tipos = new Type[r.FieldCount];
            var escalas = new int[r.FieldCount];
            for (int i = 0; i < r.FieldCount; i++)
            {
                tipos[i] = r.GetFieldType(i);
                if (tipos[i] == typeof(DateOnly)) tipos[i] = typeof(DateTime);
                Int(0); UShort(0x0001);
                if (tipos[i] == typeof(int) || tipos[i] == typeof(short) || tipos[i] == typeof(long))
                { Byte(0x26); Byte((byte)(tipos[i] == typeof(int) ? 4 : tipos[i] == typeof(short) ? 2 : 8)); }
                else if (tipos[i] == typeof(bool)) { Byte(0x68); Byte(1); }
                else if (tipos[i] == typeof(double) || tipos[i] == typeof(float)) { Byte(0x6D); Byte(8); }
                else if (tipos[i] == typeof(DateTime)) { Byte(0x6F); Byte(8); }
                else if (tipos[i] == typeof(decimal))
                {
                    escalas[i] = filas.Select(f => f[i] is decimal v ? v.Scale : 0).DefaultIfEmpty(0).Max();
                    // Decimal columns always go with precision 38 and with a scale equal to the
                    // largest scale among the buffered rows, not the column's declared precision
                    // and scale as in SQL Server.
                    Byte(0x6A); Byte(17); Byte(38); Byte((byte)escalas[i]);
                }
                else { tipos[i] = typeof(string); Byte(0xE7); UShort(0xFFFF); Bytes(Collation); }
                Bytes(BVarChar(r.GetName(i).ToUpperInvariant()));
            }
            foreach (var fila in filas)
            {
                Byte(0xD1);
                for (int i = 0; i < fila.Length; i++) Valor(tipos[i], escalas[i], fila[i]);
            }
        }

        void Valor(Type tipo, int escala, object v)
        {
            bool nulo = v is DBNull;
            if (tipo == typeof(string))
            {
                if (nulo) { Long(-1); return; }
                var b = Encoding.Unicode.GetBytes(v is bool x ? (x ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                Long(b.Length);
                if (b.Length > 0) { Int(b.Length); Bytes(b); }
                Int(0);
            }
            else if (nulo) Byte(0);
            else if (tipo == typeof(int)) { Byte(4); Int((int)v); }
            else if (tipo == typeof(short)) { Byte(2); UShort((short)v); }
            else if (tipo == typeof(long)) { Byte(8); Long((long)v); }
            else if (tipo == typeof(bool)) { Byte(1); Byte((byte)((bool)v ? 1 : 0)); }
            else if (tipo == typeof(double) || tipo == typeof(float)) { Byte(8); m.Write(BitConverter.GetBytes(Convert.ToDouble(v))); }
            else if (tipo == typeof(DateTime))
            {
                var f = v is DateOnly d ? d.ToDateTime(TimeOnly.MinValue) : (DateTime)v;
                Byte(8); Int((f.Date - new DateTime(1900, 1, 1)).Days); Int((int)Math.Round(f.TimeOfDay.TotalMilliseconds * 0.3));
            }
            else
            {
                var d = (decimal)v;
                var entero = new BigInteger(Math.Round(Math.Abs(d) * (decimal)Math.Pow(10, escala)));
                var bytes = new byte[16];
                entero.TryWriteBytes(bytes, out _, isUnsigned: true);
                Byte(17); Byte((byte)(d >= 0 ? 1 : 0)); Bytes(bytes);
            }
        }
    }
}
