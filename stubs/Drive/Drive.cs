// 替身（stand-in）：伺服驱动器。它是伪终端另一端的 Modbus RTU 从站，把伪终端当文件读写。
// 参数列表取自项目自己的数据库：bigTabel，H01_00 低于 200 时用 smlTabel（ID、功能编号、数据类型、出厂值），
// 数值从出厂值开始，32 位参数的字序按 H0C_26（1 低字在前，0 高字在前）。
// 用法：mono Drive.exe 伪终端 数据库 [station=3] [baud=9600] [H0B_34=257] [H30_01=1] [H01_00=150] ...
// baud=N 时每个应答要等到它在 N 波特（8N1）的线上传完所需的时间才发出，像真的线路那样慢。
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Threading;

class Drive
{
    class Param { public int Id; public string Code; public ushort Addr; public bool Wide, Signed; public long Value; }

    const ushort countRegister = 0xF000, idRegister = 0xF001;   //参数列表的数量与 ID 寄存器
    static List<Param> list = new List<Param>();
    static byte station = 1;
    static int baud;     //0：不按线路速度等待
    static int cursor;

    static void Main(string[] args)
    {
        Dictionary<string, long> start = new Dictionary<string, long>();
        for (int i = 2; i < args.Length; i++)
        {
            string[] kv = args[i].Split('=');
            if (kv[0] == "station") station = byte.Parse(kv[1]);
            else if (kv[0] == "baud") baud = int.Parse(kv[1]);
            else start[kv[0]] = long.Parse(kv[1]);
        }
        using (SQLiteConnection con = new SQLiteConnection("data source=" + args[1]))
        {
            con.Open();
            load(con, "bigTabel");
            long version = start.ContainsKey("H01_00") ? start["H01_00"] : find("H01_00").Value;
            if (version < 200)
                load(con, "smlTabel");
        }
        foreach (KeyValuePair<string, long> kv in start)
            find(kv.Key).Value = kv.Value;
        Console.WriteLine("驱动器替身就绪：站号 " + station + "，参数 " + list.Count + " 个");

        using (FileStream port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
        {
            List<byte> buf = new List<byte>();
            byte[] rb = new byte[256];
            int n;
            while ((n = port.Read(rb, 0, rb.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buf.Add(rb[i]);
                byte[] frame;
                while ((frame = nextFrame(buf)) != null)
                {
                    byte[] reply = handle(frame);
                    if (reply != null)
                    {
                        if (baud > 0) Thread.Sleep(reply.Length * 10 * 1000 / baud);
                        port.Write(reply, 0, reply.Length);
                        port.Flush();
                    }
                }
            }
        }
    }

    static void load(SQLiteConnection con, string table)
    {
        list.Clear();
        SQLiteCommand cmd = new SQLiteCommand("SELECT ID, 功能编号, 数据类型, 出厂值 FROM " + table + " ORDER BY ID", con);
        using (SQLiteDataReader r = cmd.ExecuteReader())
        {
            while (r.Read())
            {
                string code = r.GetString(1), type = r.GetString(2);
                list.Add(new Param
                {
                    Id = Convert.ToInt32(r.GetValue(0)), Code = code,
                    Addr = (ushort)(Convert.ToUInt16(code.Substring(1, 2), 16) * 256 + Convert.ToUInt16(code.Substring(4, 2))),
                    Wide = type.EndsWith("32"), Signed = !type.StartsWith("U"), Value = long.Parse(r.GetString(3))
                });
            }
        }
    }

    static Param find(string code)
    {
        Param p = list.Find(x => x.Code == code);
        if (p == null) throw new ArgumentException("没有这个参数：" + code);
        return p;
    }

    //从缓冲区取出一个 CRC 正确的帧，校验错就丢掉一个字节重新对齐
    static byte[] nextFrame(List<byte> buf)
    {
        while (buf.Count >= 8)
        {
            int len = buf[1] == 0x03 || buf[1] == 0x06 ? 8 : buf[1] == 0x10 ? 9 + buf[6] : 0;
            if (len == 0) { buf.RemoveAt(0); continue; }
            if (buf.Count < len) return null;
            byte[] frame = buf.GetRange(0, len).ToArray();
            if (crc(frame, len - 2) == (frame[len - 2] | frame[len - 1] << 8))
            {
                buf.RemoveRange(0, len);
                return frame;
            }
            buf.RemoveAt(0);
        }
        return null;
    }

    static byte[] handle(byte[] f)
    {
        if (f[0] != 0 && f[0] != station) return null;   //别的站号不应答
        ushort addr = (ushort)(f[2] << 8 | f[3]);
        ushort count = (ushort)(f[4] << 8 | f[5]);
        List<byte> reply = new List<byte> { f[0], f[1] };
        if (f[1] == 0x03)
        {
            if (f[0] == 0) return null;
            ushort[] words = read(addr, count);
            if (words == null) return exception(f);
            reply.Add((byte)(words.Length * 2));
            foreach (ushort w in words) { reply.Add((byte)(w >> 8)); reply.Add((byte)w); }
        }
        else
        {
            ushort[] words = f[1] == 0x06 ? new[] { count } : new ushort[count];
            for (int i = 0; f[1] == 0x10 && i < count; i++) words[i] = (ushort)(f[7 + i * 2] << 8 | f[8 + i * 2]);
            bool ok = write(addr, words);
            if (f[0] == 0) return null;   //广播：保存但不应答
            if (!ok) return exception(f);
            for (int i = 2; i < 6; i++) reply.Add(f[i]);
        }
        return withCrc(reply);
    }

    static byte[] exception(byte[] f)
    {
        return withCrc(new List<byte> { f[0], (byte)(f[1] | 0x80), 0x02 });
    }

    //从 addr 所在的参数起，沿列表取出 count 个字
    static ushort[] read(ushort addr, ushort count)
    {
        if (addr == countRegister) { cursor = 0; return new[] { (ushort)list.Count }; }
        if (addr == idRegister)
        {
            ushort[] ids = new ushort[count];
            for (int i = 0; i < count && cursor < list.Count; i++) ids[i] = (ushort)list[cursor++].Id;
            return ids;
        }
        List<ushort> words = flatten(addr, count);
        return words == null ? null : words.GetRange(0, count).ToArray();
    }

    static bool write(ushort addr, ushort[] words)
    {
        List<ushort> flat = flatten(addr, words.Length);
        if (flat == null) return false;
        for (int i = 0; i < words.Length; i++) flat[i] = words[i];
        int start = list.FindIndex(p => p.Addr == addr), k = 0;
        bool lowFirst = find("H0C_26").Value == 1;   //与 flatten 用同一字序
        for (int i = start; k < flat.Count; i++)
        {
            Param p = list[i];
            if (p.Wide)
            {
                uint u = lowFirst ? (uint)(flat[k + 1] << 16 | flat[k]) : (uint)(flat[k] << 16 | flat[k + 1]);
                p.Value = p.Signed ? (int)u : (long)u;
                k += 2;
            }
            else
            {
                p.Value = p.Signed ? (long)(short)flat[k] : flat[k];
                k++;
            }
        }
        return true;
    }

    static List<ushort> flatten(ushort addr, int count)
    {
        int i = list.FindIndex(p => p.Addr == addr);
        if (i < 0) return null;
        bool lowFirst = find("H0C_26").Value == 1;
        List<ushort> words = new List<ushort>();
        for (; i < list.Count && words.Count < count; i++)
        {
            if (list[i].Wide)
            {
                ushort hi = (ushort)(list[i].Value >> 16), lo = (ushort)list[i].Value;
                words.Add(lowFirst ? lo : hi);
                words.Add(lowFirst ? hi : lo);
            }
            else words.Add((ushort)list[i].Value);
        }
        return words.Count < count ? null : words;
    }

    static byte[] withCrc(List<byte> frame)
    {
        ushort c = crc(frame.ToArray(), frame.Count);
        frame.Add((byte)c);
        frame.Add((byte)(c >> 8));
        return frame.ToArray();
    }

    static ushort crc(byte[] data, int length)
    {
        ushort c = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            c ^= data[i];
            for (int j = 0; j < 8; j++) c = (c & 1) != 0 ? (ushort)((c >> 1) ^ 0xA001) : (ushort)(c >> 1);
        }
        return c;
    }
}
