// Stand-in for the real field device: the register map loaded from a register file and the
// handling of Modbus requests (function codes 3, 6 and 16), shared by the RTU and TCP servers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ModbusDevice
{
    /// <summary>
    /// Holding registers of the device and the answers it gives to request PDUs.
    /// </summary>
    internal sealed class Slave
    {
        private readonly Dictionary<int, int> registers;
        private readonly object gate = new object();

        /// <summary>
        /// Creates a slave with the given id serving the given registers.
        /// </summary>
        public Slave(byte id, Dictionary<int, int> registers)
        {
            Id = id;
            this.registers = registers;
        }

        /// <summary>
        /// Slave id (RTU) or unit id (TCP) the device answers to.
        /// </summary>
        public byte Id { get; }

        /// <summary>
        /// Reads a register file: one "address value" pair a line in decimal, with blank lines
        /// and comments after '#' allowed.
        /// </summary>
        public static Dictionary<int, int> Load(string path)
        {
            var result = new Dictionary<int, int>();
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                int hash = line.IndexOf('#');
                if (hash >= 0)
                {
                    line = line.Substring(0, hash);
                }
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                {
                    continue;
                }
                int address, value;
                if (parts.Length != 2
                    || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out address)
                    || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out value)
                    || address > 65535 || value > 65535)
                {
                    throw new FormatException(path + ":" + (i + 1) + ": expected 'address value' from 0 to 65535");
                }
                result[address] = value;
            }
            return result;
        }

        /// <summary>
        /// Serves one request PDU (function code first) and returns the answer PDU, logging one
        /// line to stdout.
        /// </summary>
        public byte[] Handle(byte[] pdu)
        {
            byte function = pdu[0];
            int address = pdu.Length >= 3 ? pdu[1] << 8 | pdu[2] : 0;
            int word = pdu.Length >= 5 ? pdu[3] << 8 | pdu[4] : 0;
            lock (gate)
            {
                switch (function)
                {
                    case 3:
                        if (pdu.Length != 5 || word < 1 || word > 125)
                        {
                            return Fail(function, 3, "read " + address + " x" + word);
                        }
                        if (!AllPresent(address, word))
                        {
                            return Fail(function, 2, "read " + address + " x" + word);
                        }
                        var answer = new byte[2 + 2 * word];
                        answer[0] = function;
                        answer[1] = (byte)(2 * word);
                        for (int i = 0; i < word; i++)
                        {
                            answer[2 + 2 * i] = (byte)(registers[address + i] >> 8);
                            answer[3 + 2 * i] = (byte)registers[address + i];
                        }
                        Program.Log("read " + address + " x" + word + " -> " + Join(address, word));
                        return answer;
                    case 6:
                        if (pdu.Length != 5)
                        {
                            return Fail(function, 3, "write " + address + " x1");
                        }
                        if (!AllPresent(address, 1))
                        {
                            return Fail(function, 2, "write " + address + " x1");
                        }
                        registers[address] = word;
                        Program.Log("write " + address + " = " + word);
                        return pdu;
                    case 16:
                        if (pdu.Length < 6 || word < 1 || word > 123 || pdu[5] != 2 * word || pdu.Length != 6 + 2 * word)
                        {
                            return Fail(function, 3, "write " + address + " x" + word);
                        }
                        if (!AllPresent(address, word))
                        {
                            return Fail(function, 2, "write " + address + " x" + word);
                        }
                        for (int i = 0; i < word; i++)
                        {
                            registers[address + i] = pdu[6 + 2 * i] << 8 | pdu[7 + 2 * i];
                        }
                        Program.Log("write " + address + " = " + Join(address, word));
                        return new[] { function, pdu[1], pdu[2], pdu[3], pdu[4] };
                    default:
                        return Fail(function, 1, "function " + function);
                }
            }
        }

        private bool AllPresent(int address, int count)
        {
            return Enumerable.Range(address, count).All(registers.ContainsKey);
        }

        private string Join(int address, int count)
        {
            return string.Join(" ", Enumerable.Range(address, count).Select(a => registers[a]));
        }

        private static byte[] Fail(byte function, byte code, string what)
        {
            Program.Log("exception " + code + " for " + what);
            return new[] { (byte)(function | 0x80), code };
        }
    }
}
