using System;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // Modbus RTU 主站对替身的读写与各种失败
    public class ModbusTests : IDisposable
    {
        public ModbusTests()
        {
            modbus.SerialPort1.Close();
            modbus.SerialPort1.PortName = Drive.Port;
        }

        public void Dispose()
        {
            modbus.SerialPort1.Close();
        }

        [Fact]
        public void ReadWriteAndBroadcast()
        {
            using (new Drive("station=3", "H0B_00=-5", "H0C_26=0"))
            {
                // 从列出的参数起按列表取字：H0B_00 之后是 H0B_01
                ushort[] w = modbus.Modbus_Read_reg(3, 0x0B00, 2);
                Assert.Equal(0, modbus.modbus_Tx_Status);
                Assert.Equal(new ushort[] { 0xFFFB, 0 }, w);
                // 0x10 写 32 位参数（高字在前）
                modbus.Modbus_Write_reg(3, 0x0509, new ushort[] { 1, 2 });
                Assert.Equal(0, modbus.modbus_Tx_Status);
                Assert.Equal(new ushort[] { 1, 2 }, modbus.Modbus_Read_reg(3, 0x0509, 2));
                // 广播不等应答，驱动照样保存
                modbus.Modbus_Write_reg(0, 0x051E, new ushort[] { 7 });
                Assert.Equal(0, modbus.modbus_Tx_Status);
                Assert.Equal(new ushort[] { 7 }, modbus.Modbus_Read_reg(3, 0x051E, 1));
            }
        }

        [Fact]
        public void FailuresGiveTheirCodes()
        {
            using (new Drive("station=3"))
            {
                modbus.Modbus_Read_reg(3, 0x0B04, 1);      //没有这个参数：异常应答
                Assert.Equal(3, modbus.modbus_Tx_Status);
                Assert.Equal(new ushort[2], modbus.Modbus_Read_reg(4, 0x0B00, 2));   //别的站号不应答
                Assert.Equal(1, modbus.modbus_Tx_Status);
            }
            modbus.SerialPort1.Close();
            modbus.Modbus_Read_reg(3, 0x0B00, 1);          //串口打不开：通讯超时
            Assert.Equal(4, modbus.modbus_Tx_Status);
        }

        [Fact]
        public void Crc16()
        {
            // 01 03 00 00 00 01 的 CRC 是 84 0A（低字节在前）
            Assert.Equal(0x0A84, modbus.CRC16(new byte[] { 1, 3, 0, 0, 0, 1 }, 6));
        }
    }
}
