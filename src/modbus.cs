using System;
using System.IO.Ports;
using System.Text;

namespace 低压伺服调试软件
{
    /// <summary>
    /// Modbus RTU 主站：03 读寄存器，06 写单个、0x10 写多个寄存器，站号 0 为广播（不等应答）。
    /// 串口上同一时刻只进行一次收发。
    /// </summary>
    public class modbus
    {
        public static SerialPort SerialPort1 = new SerialPort();

        // 本线程最近一次收发的结果：0 正常应答，1 无应答，2 应答不完整或校验错，3 异常应答，4 通讯超时（串口打不开或写不出）
        [ThreadStatic] public static ushort modbus_Tx_Status;

        //报文打印
        public static bool printST = false;
        public static int printCN = 0;
        public static string printTX = "";

        static readonly object portLock = new object();
        const int replyTimeout = 150;   //等待应答的余量 ms，另加请求与应答两帧在线上的传输时间

        //03 读保持寄存器，失败时返回全 0
        public static ushort[] Modbus_Read_reg(byte station, ushort addr, ushort count)
        {
            ushort[] words = new ushort[count];
            byte[] reply = transfer(new byte[] { station, 0x03, (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count }, 5 + count * 2);
            if (reply != null)
            {
                for (int i = 0; i < count; i++)
                {
                    words[i] = (ushort)(reply[3 + i * 2] << 8 | reply[4 + i * 2]);
                }
            }
            return words;
        }

        //写寄存器：一个字用 06，多个字用 0x10
        public static void Modbus_Write_reg(byte station, ushort addr, ushort[] value)
        {
            byte[] frame;
            if (value.Length == 1)
            {
                frame = new byte[] { station, 0x06, (byte)(addr >> 8), (byte)addr, (byte)(value[0] >> 8), (byte)value[0] };
            }
            else
            {
                frame = new byte[7 + value.Length * 2];
                frame[0] = station;
                frame[1] = 0x10;
                frame[2] = (byte)(addr >> 8);
                frame[3] = (byte)addr;
                frame[5] = (byte)value.Length;
                frame[6] = (byte)(value.Length * 2);
                for (int i = 0; i < value.Length; i++)
                {
                    frame[7 + i * 2] = (byte)(value[i] >> 8);
                    frame[8 + i * 2] = (byte)value[i];
                }
            }
            transfer(frame, 8);
        }

        static byte[] transfer(byte[] pdu, int replyLength)
        {
            lock (portLock)
            {
                byte[] frame = new byte[pdu.Length + 2];
                Array.Copy(pdu, frame, pdu.Length);
                ushort crc = CRC16(frame, pdu.Length);
                frame[pdu.Length] = (byte)crc;
                frame[pdu.Length + 1] = (byte)(crc >> 8);
                try
                {
                    //扫描与连接只设置串口参数，收发时才打开
                    if (!SerialPort1.IsOpen)
                    {
                        SerialPort1.Open();
                    }
                    SerialPort1.DiscardInBuffer();
                    SerialPort1.Write(frame, 0, frame.Length);
                }
                catch
                {
                    modbus_Tx_Status = 4;
                    return null;
                }
                print(frame, "TX");
                if (pdu[0] == 0)     //广播不应答
                {
                    modbus_Tx_Status = 0;
                    return null;
                }

                byte[] buf = new byte[replyLength];
                int n = 0;
                double bits = 1 + SerialPort1.DataBits + (SerialPort1.Parity == Parity.None ? 0 : 1) + (SerialPort1.StopBits == StopBits.Two ? 2 : SerialPort1.StopBits == StopBits.OnePointFive ? 1.5 : 1);
                DateTime end = DateTime.Now.AddMilliseconds(replyTimeout + (frame.Length + replyLength) * bits * 1000 / SerialPort1.BaudRate);
                while (n < replyLength)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left <= 0)
                        break;
                    try
                    {
                        SerialPort1.ReadTimeout = left;
                        n += SerialPort1.Read(buf, n, replyLength - n);
                    }
                    catch (TimeoutException)
                    {
                        break;
                    }
                    catch
                    {
                        modbus_Tx_Status = 4;
                        return null;
                    }
                    if (n >= 2 && (buf[1] & 0x80) != 0)   //异常应答只有 5 个字节
                        replyLength = 5;
                }
                if (n == 0)
                {
                    modbus_Tx_Status = 1;
                    return null;
                }
                byte[] reply = new byte[n];
                Array.Copy(buf, reply, n);
                print(reply, "RX");
                if (n < replyLength || CRC16(reply, n - 2) != (reply[n - 2] | reply[n - 1] << 8) || reply[0] != pdu[0])
                {
                    modbus_Tx_Status = 2;
                    return null;
                }
                if ((reply[1] & 0x80) != 0)
                {
                    modbus_Tx_Status = 3;
                    return null;
                }
                modbus_Tx_Status = 0;
                return reply;
            }
        }

        static ushort CRC16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        //按勾选把读、写报文以十六进制文本记入打印区
        static void print(byte[] frame, string head)
        {
            bool isRead = frame.Length > 1 && (frame[1] & 0x7F) == 0x03;
            if (!printST || (isRead ? !Form1.F1.checkBox打印读报文.Checked : !Form1.F1.checkBox打印写报文.Checked))
                return;
            StringBuilder sb = new StringBuilder(head + ": ");
            foreach (byte b in frame)
                sb.Append(b.ToString("X2")).Append(' ');
            printTX += sb.ToString().TrimEnd() + "\r\n";
            if (printTX.Length > 20000)
                printTX = printTX.Substring(printTX.Length - 20000);
            printCN++;
        }
    }
}
