// Stand-in for the real field device: a Modbus slave serving holding registers from a register
// file, over Modbus RTU on a serial line (a pseudo-terminal read as a file) and/or over Modbus TCP
// on 127.0.0.1. Usage: ModbusDevice.exe --file regs.txt [--id 1] [--tcp 1502] [--serial PATH]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusDevice
{
    /// <summary>
    /// Command line, transports and logging of the stand-in device.
    /// </summary>
    internal static class Program
    {
        private const int GapMs = 20;
        private static readonly object logGate = new object();

        /// <summary>
        /// Parses the arguments, starts the servers asked for and runs until killed.
        /// </summary>
        public static int Main(string[] args)
        {
            string file = null, serial = null;
            int id = 1, tcp = 0;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--file": file = value; break;
                        case "--serial": serial = value; break;
                        case "--id": id = int.Parse(value); break;
                        case "--tcp": tcp = int.Parse(value); break;
                        default: throw new ArgumentException("unknown argument " + args[i]);
                    }
                    i++;
                }
                if (file == null || (serial == null && tcp == 0) || id < 1 || id > 247 || tcp < 0 || tcp > 65535)
                {
                    throw new ArgumentException("missing or bad arguments");
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine("usage: ModbusDevice.exe --file regs.txt [--id 1] [--tcp 1502] [--serial PATH]");
                return 2;
            }

            Slave slave;
            string where = "";
            try
            {
                slave = new Slave((byte)id, Slave.Load(file));
                if (tcp != 0)
                {
                    var listener = new TcpListener(IPAddress.Loopback, tcp);
                    listener.Start();
                    Start(() => AcceptLoop(listener, slave));
                    where += " tcp 127.0.0.1:" + tcp;
                }
                if (serial != null)
                {
                    var input = new FileStream(serial, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
                    var output = new FileStream(serial, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
                    Start(() => ServeRtu(input, output, slave));
                    where += " serial " + serial;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("cannot start: " + ex.Message);
                return 1;
            }
            Log("listening id " + id + where);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Writes one line to stdout and flushes it.
        /// </summary>
        public static void Log(string line)
        {
            lock (logGate)
            {
                Console.Out.WriteLine(line);
                Console.Out.Flush();
            }
        }

        private static void Start(ThreadStart body)
        {
            new Thread(body) { IsBackground = true }.Start();
        }

        private static void AcceptLoop(TcpListener listener, Slave slave)
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Start(() => ServeTcp(client, slave));
            }
        }

        /// <summary>
        /// Answers MBAP framed requests on one connection until the client closes it.
        /// </summary>
        private static void ServeTcp(TcpClient client, Slave slave)
        {
            try
            {
                using (client)
                {
                    NetworkStream stream = client.GetStream();
                    var header = new byte[7];
                    while (ReadExact(stream, header, 7))
                    {
                        int length = header[4] << 8 | header[5];
                        if (length < 2 || length > 254)
                        {
                            Console.Error.WriteLine("bad MBAP length " + length + ", closing");
                            return;
                        }
                        var pdu = new byte[length - 1];
                        if (!ReadExact(stream, pdu, pdu.Length))
                        {
                            return;
                        }
                        if (header[2] != 0 || header[3] != 0 || header[6] != slave.Id)
                        {
                            Console.Error.WriteLine("ignored request for unit " + header[6]);
                            continue;
                        }
                        byte[] answer = slave.Handle(pdu);
                        var frame = new byte[7 + answer.Length];
                        Array.Copy(header, frame, 4);
                        frame[4] = (byte)((answer.Length + 1) >> 8);
                        frame[5] = (byte)(answer.Length + 1);
                        frame[6] = slave.Id;
                        Array.Copy(answer, 0, frame, 7, answer.Length);
                        stream.Write(frame, 0, frame.Length);
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
        }

        private static bool ReadExact(Stream stream, byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int n = stream.Read(buffer, offset, count - offset);
                if (n == 0)
                {
                    return false;
                }
                offset += n;
            }
            return true;
        }

        /// <summary>
        /// Collects bytes from the serial line into frames that end on a silence gap and answers
        /// those with a good CRC addressed to this slave. Exits when the line goes away.
        /// </summary>
        private static void ServeRtu(Stream input, Stream output, Slave slave)
        {
            var pending = new List<byte>();
            Start(() =>
            {
                var buffer = new byte[256];
                while (true)
                {
                    int n;
                    try
                    {
                        n = input.Read(buffer, 0, buffer.Length);
                    }
                    catch (IOException ex)
                    {
                        Console.Error.WriteLine("serial line closed: " + ex.Message);
                        n = 0;
                    }
                    if (n == 0)
                    {
                        Environment.Exit(1);
                    }
                    lock (pending)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            pending.Add(buffer[i]);
                        }
                        Monitor.PulseAll(pending);
                    }
                }
            });

            while (true)
            {
                byte[] frame;
                lock (pending)
                {
                    while (pending.Count == 0)
                    {
                        Monitor.Wait(pending);
                    }
                    while (Monitor.Wait(pending, GapMs))
                    {
                        // More bytes came before the gap: the frame goes on.
                    }
                    frame = pending.ToArray();
                    pending.Clear();
                }
                if (frame.Length < 4 || Crc16(frame, frame.Length - 2) != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
                {
                    Console.Error.WriteLine("dropped frame of " + frame.Length + " bytes with bad CRC");
                    continue;
                }
                // Address 0 is a Modbus RTU broadcast, which slaves carry out without replying.
                // Here it is dropped like any other foreign address.
                if (frame[0] != slave.Id)
                {
                    Console.Error.WriteLine("ignored request for slave " + frame[0]);
                    continue;
                }
                var pdu = new byte[frame.Length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] answer = slave.Handle(pdu);
                var reply = new byte[answer.Length + 3];
                reply[0] = slave.Id;
                Array.Copy(answer, 0, reply, 1, answer.Length);
                int crc = Crc16(reply, reply.Length - 2);
                reply[reply.Length - 2] = (byte)crc;
                reply[reply.Length - 1] = (byte)(crc >> 8);
                output.Write(reply, 0, reply.Length);
                output.Flush();
            }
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
