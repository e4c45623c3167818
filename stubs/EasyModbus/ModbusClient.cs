// Stand-in for EasyModbus's ModbusClient, written for this project. It has only the members the
// configurator calls: holding register reads and writes (function codes 3, 6 and 16) as a Modbus
// master, over RTU on a serial port or over Modbus TCP on a socket.
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using SerialLine = System.IO.Ports.SerialPort;

namespace EasyModbus
{
    /// <summary>
    /// A Modbus master talking to one slave, over a serial line (RTU) or a TCP connection.
    /// Register values are passed as ints from 0 to 65535.
    /// </summary>
    public class ModbusClient
    {
        private const int TimeoutMs = 1000;
        private readonly bool rtu;
        private SerialLine serial;
        private TcpClient tcp;
        private bool tcpUp;
        private ushort transactionId;

        /// <summary>
        /// Creates a client for Modbus RTU on the named serial port, such as "COM3" or "/dev/ttyUSB0".
        /// </summary>
        public ModbusClient(string serialPort)
        {
            rtu = true;
            SerialPort = serialPort;
        }

        /// <summary>
        /// Creates a client for Modbus TCP; set IPAddress and Port before Connect.
        /// </summary>
        public ModbusClient()
        {
        }

        /// <summary>
        /// Serial speed in bits per second, used by Connect.
        /// </summary>
        public int Baudrate { get; set; } = 9600;

        /// <summary>
        /// Serial parity, used by Connect.
        /// </summary>
        public Parity Parity { get; set; } = Parity.None;

        /// <summary>
        /// Serial stop bits, used by Connect.
        /// </summary>
        public StopBits StopBits { get; set; } = StopBits.One;

        /// <summary>
        /// Slave id (RTU) or unit id (TCP) put in every request and expected in every answer.
        /// </summary>
        public byte UnitIdentifier { get; set; } = 1;

        /// <summary>
        /// Name of the serial port.
        /// </summary>
        public string SerialPort { get; set; }

        /// <summary>
        /// Address of the Modbus TCP server.
        /// </summary>
        public string IPAddress { get; set; } = "127.0.0.1";

        /// <summary>
        /// TCP port of the Modbus TCP server.
        /// </summary>
        public int Port { get; set; } = 502;

        /// <summary>
        /// Serial: the port is open. TCP: the socket is connected and no read or write has found
        /// it broken.
        /// </summary>
        public bool Connected
        {
            get { return rtu ? serial != null && serial.IsOpen : tcp != null && tcpUp && tcp.Connected; }
        }

        /// <summary>
        /// Opens the serial port (8 data bits) or the TCP connection. Throws when that fails,
        /// including when nothing listens on the TCP port; a TCP connect that gets no answer
        /// within about a second throws TimeoutException.
        /// </summary>
        public void Connect()
        {
            Disconnect();
            if (rtu)
            {
                var port = new SerialLine(SerialPort, Baudrate, Parity, 8, StopBits);
                port.ReadTimeout = TimeoutMs;
                port.WriteTimeout = TimeoutMs;
                port.Open();
                serial = port;
                return;
            }
            var client = new TcpClient();
            try
            {
                IAsyncResult pending = client.BeginConnect(IPAddress, Port, null, null);
                if (!pending.AsyncWaitHandle.WaitOne(TimeoutMs))
                {
                    throw new TimeoutException("No answer from " + IPAddress + ":" + Port);
                }
                client.EndConnect(pending);
                client.NoDelay = true;
            }
            catch
            {
                client.Close();
                throw;
            }
            tcp = client;
            tcpUp = true;
        }

        /// <summary>
        /// Closes the port or connection; does nothing when not connected.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (serial != null)
                {
                    serial.Close();
                }
                if (tcp != null)
                {
                    tcp.Close();
                }
            }
            catch (Exception)
            {
                // Closing is best effort.
            }
            serial = null;
            tcp = null;
            tcpUp = false;
        }

        /// <summary>
        /// Reads quantity (1 to 125) holding registers from startingAddress with function code 3.
        /// </summary>
        public int[] ReadHoldingRegisters(int startingAddress, int quantity)
        {
            CheckRange(nameof(quantity), quantity, 1, 125);
            byte[] answer = Transact(3, startingAddress, quantity, null);
            if (answer.Length != 2 + 2 * quantity || answer[1] != 2 * quantity)
            {
                throw new InvalidDataException("Answer to read holding registers has the wrong length");
            }
            var values = new int[quantity];
            for (int i = 0; i < quantity; i++)
            {
                values[i] = answer[2 + 2 * i] << 8 | answer[3 + 2 * i];
            }
            return values;
        }

        /// <summary>
        /// Writes one holding register with function code 6.
        /// </summary>
        public void WriteSingleRegister(int startingAddress, int value)
        {
            CheckRange(nameof(value), value, short.MinValue, ushort.MaxValue);
            Transact(6, startingAddress, value & 0xFFFF, null);
        }

        /// <summary>
        /// Writes consecutive holding registers (1 to 123) with function code 16.
        /// </summary>
        public void WriteMultipleRegisters(int startingAddress, int[] values)
        {
            if (values == null)
            {
                throw new ArgumentNullException(nameof(values));
            }
            CheckRange("values.Length", values.Length, 1, 123);
            var data = new byte[1 + 2 * values.Length];
            data[0] = (byte)(2 * values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                CheckRange(nameof(values), values[i], short.MinValue, ushort.MaxValue);
                data[1 + 2 * i] = (byte)(values[i] >> 8);
                data[2 + 2 * i] = (byte)values[i];
            }
            Transact(16, startingAddress, values.Length, data);
        }

        private static void CheckRange(string name, int value, int min, int max)
        {
            if (value < min || value > max)
            {
                throw new ArgumentOutOfRangeException(name, value, "Must be from " + min + " to " + max);
            }
        }

        /// <summary>
        /// Sends a request made of the function code, two 16-bit words and optional extra data,
        /// and returns the answer's PDU (function code first) once it is checked.
        /// </summary>
        private byte[] Transact(byte function, int address, int word, byte[] extra)
        {
            CheckRange(nameof(address), address, 0, ushort.MaxValue);
            int extraLength = extra == null ? 0 : extra.Length;
            var pdu = new byte[5 + extraLength];
            pdu[0] = function;
            pdu[1] = (byte)(address >> 8);
            pdu[2] = (byte)address;
            pdu[3] = (byte)(word >> 8);
            pdu[4] = (byte)word;
            if (extra != null)
            {
                Array.Copy(extra, 0, pdu, 5, extraLength);
            }
            byte[] answer = rtu ? TransactRtu(pdu) : TransactTcp(pdu);
            if (answer.Length == 2 && answer[0] == (function | 0x80))
            {
                throw new InvalidOperationException("Modbus exception code " + answer[1] + " (" + Describe(answer[1]) + ")");
            }
            if (answer[0] != function)
            {
                throw new InvalidDataException("Answer has function code " + answer[0] + ", expected " + function);
            }
            if (function != 3 && (answer.Length != 5 || answer[1] != pdu[1] || answer[2] != pdu[2]))
            {
                throw new InvalidDataException("Answer to write does not echo the request");
            }
            return answer;
        }

        private static string Describe(byte code)
        {
            switch (code)
            {
                case 1: return "illegal function";
                case 2: return "illegal data address";
                case 3: return "illegal data value";
                case 4: return "slave device failure";
                default: return "unknown";
            }
        }

        private byte[] TransactRtu(byte[] pdu)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Serial port " + SerialPort + " is not open");
            }
            var frame = new byte[pdu.Length + 3];
            frame[0] = UnitIdentifier;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            AppendCrc(frame);
            serial.DiscardInBuffer();
            serial.Write(frame, 0, frame.Length);

            DateTime deadline = DateTime.UtcNow.AddMilliseconds(TimeoutMs);
            var head = new byte[3];
            ReadSerial(head, 0, 3, deadline);
            int length = (head[1] & 0x80) != 0 ? 5 : head[1] == 3 ? 5 + head[2] : 8;
            var answer = new byte[length];
            Array.Copy(head, answer, 3);
            ReadSerial(answer, 3, length - 3, deadline);
            if (Crc16(answer, length - 2) != (answer[length - 2] | answer[length - 1] << 8))
            {
                throw new InvalidDataException("Answer has a bad CRC");
            }
            if (answer[0] != UnitIdentifier)
            {
                throw new InvalidDataException("Answer from slave " + answer[0] + ", expected " + UnitIdentifier);
            }
            var result = new byte[length - 3];
            Array.Copy(answer, 1, result, 0, result.Length);
            return result;
        }

        private void ReadSerial(byte[] buffer, int offset, int count, DateTime deadline)
        {
            while (count > 0)
            {
                int left = (int)(deadline - DateTime.UtcNow).TotalMilliseconds;
                if (left <= 0)
                {
                    throw new TimeoutException("No answer from slave " + UnitIdentifier + " on " + SerialPort);
                }
                serial.ReadTimeout = left;
                int n;
                try
                {
                    n = serial.Read(buffer, offset, count);
                }
                catch (TimeoutException)
                {
                    throw new TimeoutException("No answer from slave " + UnitIdentifier + " on " + SerialPort);
                }
                offset += n;
                count -= n;
            }
        }

        private byte[] TransactTcp(byte[] pdu)
        {
            if (!Connected)
            {
                throw new InvalidOperationException("Not connected to " + IPAddress + ":" + Port);
            }
            Socket socket = tcp.Client;
            ushort id = ++transactionId;
            var frame = new byte[7 + pdu.Length];
            frame[0] = (byte)(id >> 8);
            frame[1] = (byte)id;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = UnitIdentifier;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            try
            {
                // Drops late answers to earlier requests that timed out.
                var junk = new byte[256];
                while (socket.Available > 0)
                {
                    socket.Receive(junk);
                }
                socket.Send(frame);

                DateTime deadline = DateTime.UtcNow.AddMilliseconds(TimeoutMs);
                while (true)
                {
                    byte[] header = ReadTcp(socket, 7, deadline);
                    int length = header[4] << 8 | header[5];
                    if (header[2] != 0 || header[3] != 0 || length < 2 || length > 254)
                    {
                        throw new InvalidDataException("Answer has a bad MBAP header");
                    }
                    byte[] answer = ReadTcp(socket, length - 1, deadline);
                    if ((header[0] << 8 | header[1]) != id)
                    {
                        continue;
                    }
                    if (header[6] != UnitIdentifier)
                    {
                        throw new InvalidDataException("Answer from unit " + header[6] + ", expected " + UnitIdentifier);
                    }
                    return answer;
                }
            }
            catch (SocketException)
            {
                tcpUp = false;
                throw;
            }
            catch (ObjectDisposedException)
            {
                tcpUp = false;
                throw;
            }
        }

        private byte[] ReadTcp(Socket socket, int count, DateTime deadline)
        {
            var buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                long left = (long)((deadline - DateTime.UtcNow).TotalMilliseconds * 1000);
                if (left <= 0 || !socket.Poll((int)left, SelectMode.SelectRead))
                {
                    throw new TimeoutException("No answer from " + IPAddress + ":" + Port + " unit " + UnitIdentifier);
                }
                int n = socket.Receive(buffer, offset, count - offset, SocketFlags.None);
                if (n == 0)
                {
                    tcpUp = false;
                    throw new IOException("Connection closed by " + IPAddress + ":" + Port);
                }
                offset += n;
            }
            return buffer;
        }

        private static void AppendCrc(byte[] frame)
        {
            int crc = Crc16(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }

        /// <summary>
        /// CRC-16/Modbus (polynomial 0xA001 reflected, start 0xFFFF) of the first count bytes.
        /// </summary>
        private static int Crc16(byte[] data, int count)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < count; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
                }
            }
            return crc;
        }
    }
}
