/*
 * Checks the status code modbus_Tx_Status left after each kind of failed Modbus request. Every
 * test starts and ends with the shared static SerialPort1 closed, because its PortName can only be
 * changed while the port is closed.
 */
using System;
using Xunit;
using 低压伺服调试软件;

namespace Tests
{
    // Modbus RTU 主站的各种失败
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
        public void FailuresGiveTheirCodes()
        {
            using (new Drive("station=3"))
            {
                modbus.Modbus_Read_reg(3, 0x0B04, 1);      //没有这个参数：异常应答
                Assert.Equal(3, modbus.modbus_Tx_Status);
                // A station that never answers still returns a zero-filled array of the requested
                // length.
                Assert.Equal(new ushort[2], modbus.Modbus_Read_reg(4, 0x0B00, 2));   //别的站号不应答
                Assert.Equal(1, modbus.modbus_Tx_Status);
            }
            modbus.SerialPort1.Close();
            modbus.Modbus_Read_reg(3, 0x0B00, 1);          //串口打不开：通讯超时
            Assert.Equal(4, modbus.modbus_Tx_Status);
        }
    }
}
