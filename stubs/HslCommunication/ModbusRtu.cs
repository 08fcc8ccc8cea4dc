// Stand-in for the HslCommunication library, which is not served here: a Modbus RTU client on a
// serial port. Each frame is station + PDU + CRC-16/Modbus, low byte first.
using System;
using System.IO.Ports;
using HslCommunication.Core.Device;

namespace HslCommunication.ModBus
{
    public class ModbusRtu : DeviceCommunication
    {
        private SerialPort serialPort = new SerialPort();

        public void SerialPortInni(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            serialPort.PortName = portName;
            serialPort.BaudRate = baudRate;
            serialPort.DataBits = dataBits;
            serialPort.StopBits = stopBits;
            serialPort.Parity = parity;
            serialPort.ReadTimeout = 1000;
        }

        public OperateResult Open()
        {
            try
            {
                serialPort.Open();
                return new OperateResult { IsSuccess = true };
            }
            catch (Exception ex)
            {
                return new OperateResult(ex.Message);
            }
        }

        public void Close()
        {
            serialPort.Close();
        }

        public bool IsOpen()
        {
            return serialPort.IsOpen;
        }

        protected override OperateResult<byte[]> Exchange(byte[] pdu)
        {
            if (!serialPort.IsOpen)
            {
                return new OperateResult<byte[]>("串口未打开");
            }
            try
            {
                byte[] frame = new byte[pdu.Length + 3];
                frame[0] = Station;
                pdu.CopyTo(frame, 1);
                int crc = Crc16(frame, frame.Length - 2);
                frame[frame.Length - 2] = (byte)crc;
                frame[frame.Length - 1] = (byte)(crc >> 8);
                serialPort.DiscardInBuffer();
                serialPort.Write(frame, 0, frame.Length);

                // Station, function and a third byte, then what that function's reply still holds:
                // the data and CRC after a byte count (01, 03), the CRC after an exception code,
                // else three more bytes of address or value and the CRC.
                byte[] reply = new byte[260];
                Receive(reply, 0, 3);
                int length = (reply[1] & 0x80) != 0 ? 5 : reply[1] == 1 || reply[1] == 3 ? 5 + reply[2] : 8;
                Receive(reply, 3, length - 3);
                crc = Crc16(reply, length - 2);
                if (reply[length - 2] != (byte)crc || reply[length - 1] != (byte)(crc >> 8) || reply[0] != Station)
                {
                    return new OperateResult<byte[]>("应答校验错误");
                }
                byte[] answer = new byte[length - 3];
                Array.Copy(reply, 1, answer, 0, answer.Length);
                return new OperateResult<byte[]>(answer);
            }
            catch (Exception ex)
            {
                return new OperateResult<byte[]>(ex.Message);
            }
        }

        private void Receive(byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = serialPort.Read(buffer, offset, count);
                offset += n;
                count -= n;
            }
        }

        private static int Crc16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int j = 0; j < 8; j++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }
    }
}
