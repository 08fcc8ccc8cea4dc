// Stand-in for the HslCommunication library, which is not served here: the Modbus requests the
// program makes, built as protocol data units (function code onward) and handed to the client's
// transport, TCP or RTU. Addresses are decimal register or coil numbers; a register's two bytes
// go high byte first. A failed exchange returns IsSuccess false with a message; nothing throws.
using System;
using System.Threading.Tasks;

namespace HslCommunication.Core.Device
{
    public abstract class DeviceCommunication
    {
        public byte Station { get; set; } = 1;

        /// <summary>
        /// Sends the request to Station and returns the reply from its function code onward.
        /// </summary>
        protected abstract OperateResult<byte[]> Exchange(byte[] pdu);

        /// <summary>
        /// Function 03: Content holds the registers' bytes.
        /// </summary>
        public OperateResult<byte[]> Read(string address, ushort length)
        {
            OperateResult<byte[]> reply = Request(3, address, length, null);
            if (!reply.IsSuccess)
            {
                return reply;
            }
            if (reply.Content.Length < 2 + length * 2)
            {
                return new OperateResult<byte[]>("应答长度不足");
            }
            byte[] data = new byte[length * 2];
            Array.Copy(reply.Content, 2, data, 0, data.Length);
            return new OperateResult<byte[]>(data);
        }

        public Task<OperateResult<byte[]>> ReadAsync(string address, ushort length)
        {
            return Task.Run(() => Read(address, length));
        }

        /// <summary>
        /// Function 01 for one coil.
        /// </summary>
        public OperateResult<bool> ReadBool(string address)
        {
            OperateResult<byte[]> reply = Request(1, address, 1, null);
            if (!reply.IsSuccess)
            {
                return new OperateResult<bool>(reply.Message);
            }
            if (reply.Content.Length < 3)
            {
                return new OperateResult<bool>("应答长度不足");
            }
            return new OperateResult<bool>((reply.Content[2] & 1) == 1);
        }

        public OperateResult Write(string address, short value)
        {
            return Write(address, (ushort)value);
        }

        /// <summary>
        /// Function 06 for one register.
        /// </summary>
        public OperateResult Write(string address, ushort value)
        {
            return Request(6, address, value, null);
        }

        /// <summary>
        /// Function 16: two bytes a register, from address onward.
        /// </summary>
        public OperateResult Write(string address, byte[] value)
        {
            return Request(16, address, (ushort)(value.Length / 2), value);
        }

        /// <summary>
        /// Function 05 for one coil.
        /// </summary>
        public OperateResult Write(string address, bool value)
        {
            return Request(5, address, (ushort)(value ? 0xFF00 : 0x0000), null);
        }

        private OperateResult<byte[]> Request(byte function, string address, ushort value, byte[] data)
        {
            try
            {
                ushort start = ushort.Parse(address);
                byte[] pdu = new byte[data == null ? 5 : 6 + data.Length];
                pdu[0] = function;
                pdu[1] = (byte)(start >> 8);
                pdu[2] = (byte)start;
                pdu[3] = (byte)(value >> 8);
                pdu[4] = (byte)value;
                if (data != null)
                {
                    pdu[5] = (byte)data.Length;
                    data.CopyTo(pdu, 6);
                }
                OperateResult<byte[]> reply;
                lock (this)
                {
                    reply = Exchange(pdu);
                }
                if (!reply.IsSuccess)
                {
                    return reply;
                }
                if (reply.Content.Length >= 2 && reply.Content[0] == (function | 0x80))
                {
                    return new OperateResult<byte[]>("Modbus异常码：" + reply.Content[1]);
                }
                if (reply.Content.Length < 2 || reply.Content[0] != function)
                {
                    return new OperateResult<byte[]>("应答功能码错误");
                }
                return reply;
            }
            catch (Exception ex)
            {
                return new OperateResult<byte[]>(ex.Message);
            }
        }
    }
}
