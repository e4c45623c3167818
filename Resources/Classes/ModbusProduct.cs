/*
 * Reads and writes the holding registers of one product over a Modbus RTU connection, keeping each
 * register's decoded value as a string in its Value property. ReadRegister waits briefly for the
 * link, takes modbusLock, and runs the blocking client read on a worker thread. It then decodes
 * the raw words according to register.DataType and stores the text in register.Value. The bulk
 * readers call it one register at a time with a 100 ms pause between registers. The write methods
 * convert a value back to register words and send it without taking the lock, and the lookup
 * helpers find registers in the same shared list by name, address or RW code.
 */
using Q_Wiz_04.Resources.Assets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Q_Wiz_04.Resources.Classes
{
    public class ModbusProduct
    {
        /// <summary>
        /// Used only when a read times out, to switch the UI back to product selection and the home
        /// view.
        /// </summary>
        private MainView mainForm = null;
        private ModbusRTUSetting setting = new ModbusRTUSetting();
        public string ProductId { get; }
        /// <summary>
        /// Holds the caller's list itself rather than a copy, so Value changes made here are seen
        /// by every other holder of that list, and the reverse.
        /// </summary>
        public List<ModbusRegister> Registers { get; }
        /// <summary>
        /// The connected device whose modbusClient carries every read and write in this class.
        /// </summary>
        public ModbusRtuDevice prod;
        /// <summary>
        /// Supplies the conversions between register words and float, long and string values.
        /// </summary>
        private Common common = new Common();
        /// <summary>
        /// Lets only one holder in at a time; ReadRegister takes it around each transfer, but the
        /// write methods do not.
        /// </summary>
        public SemaphoreSlim modbusLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Only stores the four arguments; no connection is opened and no register is read here.
        /// </summary>
        public ModbusProduct(string productId, List<ModbusRegister> registers, MainView _mainForm, ModbusRtuDevice connDevice)
        {
            ProductId = productId;
            Registers = registers;
            prod = connDevice;
            mainForm = _mainForm;
        }
        public async  Task<string> ReadRegister(ModbusRegister register)
        {
            // Polls the link up to five times at 100 ms each, about half a second in all, before
            // taking the lock, so a waiting call never holds modbusLock.
            int attempt = 0;
            while (!prod.modbusClient.Connected && attempt < 5)
            {
                Console.WriteLine($"Waiting for device to reconnect... - Attempt nr.{attempt}");
                await Task.Delay(100);
                attempt++;
            }
            // The loop leaves with attempt equal to 5 only after five delays, and then "0" is
            // returned without testing the connection again.
            if (!(attempt < 5))
            {
                return "0";
            }

            // Every path after this point, the early returns of "0" included, passes through the
            // finally block that releases the lock.
            await modbusLock.WaitAsync();
            try
            {
                // Never reassigned, so every path that reaches the end returns an empty string, an
                // unsupported type or a timeout included.
                string result = "";
                // The link can drop between the wait above and getting the lock, so it is tested
                // again under the lock.
                if (!prod.modbusClient.Connected)
                {
                    Console.WriteLine("Modbus not connected");
                    return result;
                }

                try
                {
                    // The match on DataType is exact and case-sensitive; any other spelling falls
                    // to the default case.
                    switch (register.DataType)
                    {
                        case "int":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    // The blocking ReadHoldingRegisters call runs on a thread-pool
                                    // thread so the caller is not blocked while the device
                                    // answers; quantity 0x01 asks for one 16-bit register starting
                                    // at register.Address.
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            // A failed read is passed on, so no value is stored
                                            // for it and a timeout reaches its handler below.
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    // A failed read other than a timeout ends here, and
                                    // register.Value is left unchanged.
                                    return "0";
                                }
                                // Stores the first word as a plain decimal number, for example
                                // 4660 for a word of 0x1234.
                                register.Value = _returnValue[0].ToString();

                                break;
                            }

                        case "float":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            // Two consecutive registers are read because a float
                                            // spans 32 bits.
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x02);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // The helper decodes the two words from offset 0, and the format
                                // prints up to 11 decimals with no trailing zeros, so 2.5 becomes
                                // "2.5".
                                register.Value = (common.modbus_lsw_to_float(_returnValue, 0).ToString("0.###########"));

                                break;

                            }

                        case "float_msw":
                            {
                                int[] _returnValue = null;
                                byte[] _returnValue_float = new byte[4];
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x02);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // Each word is split into its high and low byte, first word first;
                                // the byte cast keeps only the low 8 bits, so a word of 0x1234
                                // gives 0x12 and then 0x34.
                                _returnValue_float[0] = (byte)(_returnValue[0] >> 8);
                                _returnValue_float[1] = (byte)(_returnValue[0] >> 0);
                                _returnValue_float[2] = (byte)(_returnValue[1] >> 8);
                                _returnValue_float[3] = (byte)(_returnValue[1] >> 0);
                                // The result depends on host byte order, which
                                // BitConverter.IsLittleEndian reports. Up to 10 decimals are
                                // printed, with no trailing zeros.
                                register.Value = BitConverter.ToSingle(_returnValue_float, 0).ToString("0.##########");

                                break;
                            }

                        case "ushort":
                            {
                                int[]_returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // Decoded exactly like the "int" case: the first word as a decimal
                                // number.
                                register.Value = _returnValue[0].ToString();

                                break;
                            }

                        case "ushort_MSB":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // Integer division by 256 keeps the upper byte of the word, for
                                // example 0x1234 (4660) gives 18 (0x12).
                                register.Value = (_returnValue[0] / 256).ToString();

                                break;
                            }

                        case "ushort_LSB":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // Masking with 0xFF keeps the lower byte of the word, for example
                                // 0x1234 gives 52 (0x34).
                                register.Value = ((_returnValue[0] & 0xFF).ToString());

                                break;
                            }
                        case "string":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            // Only one register is read for a string, so the
                                            // helper gets a single word to convert.
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }

                                // Removing every NUL character drops zero padding from the device
                                // text.
                                register.Value = (common.ConvertRegistersToString(_returnValue).Replace("\0", ""));

                                break;
                            }
                        case "binary":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x01);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // The raw word is stored as a decimal number; single bits can then
                                // be picked out with ReadBit.
                                register.Value = (_returnValue[0].ToString());

                                break;
                            }

                        case "s_long_long":
                            {
                                int[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        try
                                        {
                                            // Four registers, 64 bits, are read and handed to the
                                            // helper from offset 0.
                                            return prod.modbusClient.ReadHoldingRegisters(register.Address, 0x04);
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                register.Value = (common.modbus_to_long(_returnValue, 0).ToString());

                                break;
                            }
                        case "u_long":
                            {
                                ushort[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        ushort[] values;
                                        try
                                        {
                                            // Each returned int is cast to ushort, which keeps its
                                            // low 16 bits before the two words are combined.
                                            values = prod.modbusClient.ReadHoldingRegisters(register.Address, 0x02).Select(i => (ushort)i).ToArray();
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                        return values;
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }

                                // The second word becomes the high half, for example words 0x0001
                                // then 0x0002 give 0x00020001, that is 131073.
                                ulong longValue = ((ulong)_returnValue[1] << 16) | _returnValue[0];

                                register.Value = (longValue.ToString());

                                break;
                            }
                        case "u_long_big_end":
                            {
                                ushort[] _returnValue = null;
                                try
                                {
                                    _returnValue = await Task.Run(() =>
                                    {
                                        ushort[] values;
                                        try
                                        {
                                            values = prod.modbusClient.ReadHoldingRegisters(register.Address, 0x02).Select(i => (ushort)i).ToArray();
                                        }
                                        catch (Exception ex)
                                        {
                                            Console.WriteLine("Error on reading Modbus registers: " + ex.Message);
                                            throw;
                                        }
                                        return values;
                                    });
                                }
                                catch (Exception ex) when (!(ex is TimeoutException))
                                {
                                    Console.WriteLine("Unexpected error: " + ex.Message);
                                    return "0";
                                }
                                // Here the first word is the high half, so the same words 0x0001
                                // then 0x0002 give 0x00010002, that is 65538.
                                ulong longValue = (((ulong)_returnValue[0]) << 16) | _returnValue[1];

                                register.Value = (longValue.ToString());

                                break;
                            }
                        default:
                            // register.Value is left unchanged, and the method returns the empty
                            // result.
                            Console.WriteLine("Unsupported data type for reg " + register.Name);
                            break;
                    }
                }
                catch (TimeoutException ex)
                {
                    // A timeout from any case lands here, because the per-case filters let
                    // TimeoutException through; the product selection view is shown and brought to
                    // the front, and showHome is called.
                    Console.WriteLine("Modbus Timeout: " + ex.Message);
                    mainForm.ucProductSelection.Visible = true;
                    mainForm.ucProductSelection.BringToFront();
                    mainForm.showHome();
                }
                catch (Exception ex)
                {
                    // Catches failures in decoding, such as a shorter array than the case indexes
                    // or an error from a conversion helper; register.Value keeps its previous
                    // content.
                    Console.WriteLine("Error on reading data: " + ex.Message);
                }

                // Callers read the decoded value from register.Value. The return value is "0" only
                // when the reconnect wait runs out or a read fails.
                return result;
            }
            finally
            {
                // Releasing here on every path keeps the count at one, so the next reader is not
                // blocked forever.
                modbusLock.Release();
            }

        }

        /// <summary>
        /// Reads every register whose Address equals nReg, so several entries sharing an address
        /// are each read, each followed by a 100 ms pause.
        /// </summary>
        public async Task ReadRegisterByNReg(int nReg)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.Address == nReg)
                {
                    await this.ReadRegister(reg);
                    await Task.Delay(100);
                }
            }
        }
        /// <summary>
        /// Returns true whatever the individual reads did; a failed read only leaves that
        /// register's Value unchanged.
        /// </summary>
        public async Task<bool> ReadRegistersByRW(string rW)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.RW == rW)
                {
                    await this.ReadRegister(reg);
                    await Task.Delay(100);
                }
            }
            return true;
        }
        /// <summary>
        /// Same as the single-code overload, but a register is read when its RW equals any of the
        /// three codes.
        /// </summary>
        public async Task<bool> ReadRegistersByRW(string rW1, string rW2, string rW3)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.RW == rW1 || reg.RW == rW2 || reg.RW == rW3)
                {
                    await this.ReadRegister(reg);
                    await Task.Delay(100);
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the whole list in order, one at a time, so N registers take at least N × 100 ms
        /// beyond the transfer time.
        /// </summary>
        public async Task<bool> ReadAllRegisters()
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                await this.ReadRegister(reg);
                await Task.Delay(100);
            }
            return true;
        }

        /// <summary>
        /// Runs synchronously on the caller's thread and does not take modbusLock; exceptions from
        /// the client or from Convert reach the caller.
        /// </summary>
        public void WriteRegister(ModbusRegister register, object value)
        {
            switch (register.DataType)
            {
                case "float":
                    var floatBits = new int[2];
                    // The float is packed into two words by the helper and both are sent in one
                    // multi-register write starting at register.Address; a string value is parsed
                    // by Convert.ToSingle using the current culture.
                    common.float_to_modbus_lsw(floatBits, 0, Convert.ToSingle(value));
                    prod.modbusClient.WriteMultipleRegisters(register.Address, floatBits);
                    Console.WriteLine($"Writing {value} to {register.Name} (float) in product {ProductId}");
                    break;
                case "ushort":

                    // Convert.ToInt32 accepts the stored text, so a Value of "12" sends 12.
                    prod.modbusClient.WriteSingleRegister(register.Address, Convert.ToInt32(value));
                    Console.WriteLine($"Writing {value} to {register.Name} (ushort) in product {ProductId} - Value: {(Convert.ToInt32(value))}");
                    break;
                case "ushort_MSB":
                    Console.WriteLine($"Writing {value} to {register.Name} (ushort_MSB) in product {ProductId}");
                    break;
                case "ushort_LSB":
                    Console.WriteLine($"Writing {value} to {register.Name} (ushort_LSB) in product {ProductId}");
                    break;
                case "string":
                    // The text is turned into register words by the helper and sent from
                    // register.Address onward.
                    prod.modbusClient.WriteMultipleRegisters(register.Address, common.ConvertStringToRegisters(value.ToString()));
                    Console.WriteLine($"Writing {value} to {register.Name} (float) in product {ProductId}");
                    break;

                case "binary":
                    // The whole word is sent at once, so a single bit is usually set first with
                    // WriteBit on the current value.
                    prod.modbusClient.WriteSingleRegister(register.Address, Convert.ToInt32(value));
                    Console.WriteLine($"Writing {value} to {register.Name} (binary) in product {ProductId}");
                    break;
                // Any DataType not listed, including "int", "float_msw" and the long types, ends
                // here: nothing is sent and no exception is thrown.
                default:
                    Console.WriteLine("Unsupported data type for register " + register.Name);
                    break;
            }
        }

        /// <summary>
        /// Sends the value to every register whose Address equals nReg, not just the first match.
        /// </summary>
        public void WriteRegisterByN(int nReg, object value)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.Address == nReg)
                {
                    WriteRegister(reg,  value);
                }
            }
        }


        /// <summary>
        /// Sends the current Value of every register with RW code "c"; the 10 ms sleep before each
        /// write blocks the calling thread.
        /// </summary>
        public void WriteConfigurationRegister()
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                // The comparison is exact and case-sensitive, so a code of "C" is not sent.
                if (reg.RW == "c")
                {
                    Thread.Sleep(10);
                    WriteRegister(reg, reg.Value);
                }
            }
        }
        /// <summary>
        /// Same loop as WriteConfigurationRegister, but the RW code to send is given by the caller.
        /// </summary>
        public void WriteConfigurationRegisterByRW(string _RW)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.RW == _RW)
                {
                    Thread.Sleep(10);
                    WriteRegister(reg, reg.Value);
                }
            }
        }
        /// <summary>
        /// Same loop as WriteConfigurationRegisterByRW: each register matching _RW gets its stored
        /// Value written after a 10 ms pause.
        /// </summary>
        public void WriteRegByRW(string _RW)
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.RW == _RW)
                {
                    Thread.Sleep(10);
                    WriteRegister(reg, reg.Value);
                }
            }
        }
        /// <summary>
        /// Copies each DefValue into Value unless it is the text "NA"; this changes memory only,
        /// and the device sees the defaults once a write method sends them.
        /// </summary>
        public void SetDefaultValue()
        {
            foreach (Q_Wiz_04.Resources.Classes.ModbusRegister reg in this.Registers)
            {
                if (reg.DefValue != "NA")
                {
                    reg.Value = reg.DefValue;
                }
            }
        }

        //bit layer operations
        public bool ReadBit(int registerValue, int bitPosition)
        {
            // Return a boolean value indicating the state of the bit at the specified position
            return ((registerValue & (1 << bitPosition)) != 0);
        }

        /// <summary>
        /// For example, registerValue 5 (binary 101) with bit 1 set gives 7, and with bit 0 cleared
        /// gives 4; ReadBit of 5 is true at bit 2 and false at bit 1. The shift count of an int
        /// uses only its low five bits, so position 32 acts like 0. Nothing is sent to the device.
        /// </summary>
        public int WriteBit(int registerValue, int bitPosition, bool bitValue)
        {
            // Modify the bit at the specified position based on the bitValue
            if (bitValue)
                registerValue |= (1 << bitPosition);
            else
                registerValue &= ~(1 << bitPosition);

            // Only the returned copy changes, since registerValue is passed by value; the caller
            // stores or writes it.
            return registerValue;
        }

        /// <summary>
        /// Compares names after lowercasing both sides, returns the Value of the first match, and
        /// returns an empty string when none matches; a null name throws.
        /// </summary>
        public string GetRegisterValueByName(string name)
        {
            for (int i = 0; i < Registers.Count; i++)
            {
                if (Registers[i].Name.ToLower() == name.ToLower())
                {
                    return Registers[i].Value;
                }

            }
            return "";

        }
        public string GetRegisterValueByRWAndNr(int nr, string rW)
        {
            for (int i = 0; i < Registers.Count; i++)
            {
                // The RW test runs first, so only registers with a matching code have their last
                // two name characters parsed; "Relay05" gives 5 and matches nr 5. A name shorter
                // than two characters or ending in non-digits throws.
                if (Registers[i].RW.ToLower() == rW.ToLower() && Convert.ToInt16(Registers[i].Name.ToLower().Substring(Registers[i].Name.Length-2)) == nr)
                {
                    return Registers[i].Value;
                }

            }
            return "";
        }
        public string GetRegisterNameByRWAndNr(int nr, string rW)
        {
            for (int i = 0; i < Registers.Count; i++)
            {
                // Same match as GetRegisterValueByRWAndNr, but the register's Name is returned, or
                // an empty string when nothing matches.
                if (Registers[i].RW.ToLower() == rW.ToLower() && Convert.ToInt16(Registers[i].Name.ToLower().Substring(Registers[i].Name.Length - 2)) == nr)
                {
                    return Registers[i].Name;
                }

            }
            return "";
        }

        /// <summary>
        /// Unlike GetRegisterValueByName, the name must match exactly, case included; only the
        /// first match is changed, only in memory, and false means no register has that name.
        /// </summary>
        public bool SetRegisterValueByName(string name, string value)
        {
            for (int i = 0; i < Registers.Count; i++)
            {
                if (Registers[i].Name == name)
                {
                    Registers[i].Value = value;
                    return true;
                }

            }
            return false;
        }


    }
}
