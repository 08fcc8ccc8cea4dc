// Stand-in for the HslCommunication library, which is not served here: a Modbus TCP client. Each
// request goes out behind the MBAP header (transaction, protocol 0, length, then station and
// PDU); it connects on demand and drops the connection after a failed exchange.
using System;
using System.Net.Sockets;
using System.Threading.Tasks;
using HslCommunication.Core.Device;

namespace HslCommunication.ModBus
{
    public class ModbusTcpNet : DeviceCommunication
    {
        private TcpClient client;

        private ushort transaction;

        public string IpAddress { get; set; } = "";

        public int Port { get; set; } = 502;

        public OperateResult ConnectServer()
        {
            lock (this)
            {
                try
                {
                    if (client != null)
                    {
                        client.Close();
                    }
                    client = new TcpClient();
                    if (!client.ConnectAsync(IpAddress, Port).Wait(3000))
                    {
                        throw new TimeoutException("连接超时：" + IpAddress + ":" + Port);
                    }
                    client.ReceiveTimeout = 3000;
                    return new OperateResult { IsSuccess = true };
                }
                catch (Exception ex)
                {
                    client.Close();
                    client = null;
                    return new OperateResult(ex.GetBaseException().Message);
                }
            }
        }

        /// <summary>
        /// Sends station + PDU and returns the reply's station + PDU.
        /// </summary>
        public Task<OperateResult<byte[]>> ReadFromCoreServerAsync(byte[] send)
        {
            return Task.Run(() => ReadFromCoreServer(send));
        }

        protected override OperateResult<byte[]> Exchange(byte[] pdu)
        {
            byte[] send = new byte[pdu.Length + 1];
            send[0] = Station;
            pdu.CopyTo(send, 1);
            OperateResult<byte[]> reply = ReadFromCoreServer(send);
            if (!reply.IsSuccess)
            {
                return reply;
            }
            byte[] answer = new byte[reply.Content.Length - 1];
            Array.Copy(reply.Content, 1, answer, 0, answer.Length);
            return new OperateResult<byte[]>(answer);
        }

        private OperateResult<byte[]> ReadFromCoreServer(byte[] send)
        {
            lock (this)
            {
                if (client == null || !client.Connected)
                {
                    OperateResult connect = ConnectServer();
                    if (!connect.IsSuccess)
                    {
                        return new OperateResult<byte[]>(connect.Message);
                    }
                }
                try
                {
                    transaction++;
                    byte[] frame = new byte[send.Length + 6];
                    frame[0] = (byte)(transaction >> 8);
                    frame[1] = (byte)transaction;
                    frame[4] = (byte)(send.Length >> 8);
                    frame[5] = (byte)send.Length;
                    send.CopyTo(frame, 6);
                    NetworkStream stream = client.GetStream();
                    stream.Write(frame, 0, frame.Length);
                    byte[] header = ReadExact(stream, 6);
                    if (header[0] != frame[0] || header[1] != frame[1])
                    {
                        throw new Exception("应答的事务号不符");
                    }
                    return new OperateResult<byte[]>(ReadExact(stream, header[4] << 8 | header[5]));
                }
                catch (Exception ex)
                {
                    client.Close();
                    client = null;
                    return new OperateResult<byte[]>(ex.Message);
                }
            }
        }

        private static byte[] ReadExact(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new Exception("连接已被仪器关闭");
                }
                read += n;
            }
            return buffer;
        }
    }
}
