/*
 * Drives a ModbusProduct against a local Device that answers from a register dictionary, over a
 * TCP link set up by ModbusRtuDevice. It covers how each data type decodes its words, group reads
 * and writes, defaults, look-ups by name and group, and what a refused or unanswered read does.
 * The steps share one register map, so later asserts depend on earlier writes and defaults.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Q_Wiz_04;
using Q_Wiz_04.Resources.Classes;
using Xunit;

namespace QWiz04.Tests
{
    public class ModbusProductTests
    {
        [Fact]
        public void ReadsAndWritesEachDataTypeAndGroup()
        {
            // Worked values: 1, 2 at 40 and 41 read as u_long 2 × 65536 + 1 = 131073 and as
            // u_long_big_end 65536 + 2 = 65538; words 1, 0, 1, 0 from 30 give 2^32 + 1 =
            // 4294967297; 0x1234 splits into high byte 18 and low byte 52; and 0, 0x3FC0 at 20
            // form the IEEE float 0x3FC00000 = 1.5, low word first.
            Dictionary<int, int> registers = new Dictionary<int, int> { { 0, 3 }, { 10, 1234 }, { 11, 65535 }, { 12, 0x1234 }, { 13, 0x4142 }, { 14, 5 },
                { 20, 0 }, { 21, 0x3FC0 }, { 22, 0 }, { 23, 0x2040 }, { 30, 1 }, { 31, 0 }, { 32, 1 }, { 33, 0 }, { 40, 1 }, { 41, 2 } };
            using (Device device = new Device(registers))
            using (MainView view = new MainView())
            {
                ModbusRtuDevice rtu = new ModbusRtuDevice();
                Assert.True(rtu.SetRTUSetting(new ModbusRTUSetting { ipAddress = "127.0.0.1", port = device.Port.ToString(), slaveID = 1 }, view, true));
                List<ModbusRegister> map = new List<ModbusRegister>
                {
                    new ModbusRegister("int", 10, "int", "r", "NA"),
                    new ModbusRegister("par01", 11, "ushort", "c", "9"),
                    new ModbusRegister("msb", 12, "ushort_MSB", "r", "NA"),
                    new ModbusRegister("lsb", 12, "ushort_LSB", "r", "NA"),
                    new ModbusRegister("par02", 13, "string", "c", "NA"),
                    new ModbusRegister("par03", 14, "binary", "c", "3"),
                    new ModbusRegister("float", 20, "float", "r", "NA"),
                    new ModbusRegister("msw", 22, "float_msw", "r", "NA"),
                    new ModbusRegister("long", 30, "s_long_long", "r", "NA"),
                    new ModbusRegister("ulong", 40, "u_long", "r", "NA"),
                    new ModbusRegister("big", 40, "u_long_big_end", "r", "NA"),
                };
                ModbusProduct product = new ModbusProduct("3", map, view, rtu);

                // Only the "c" registers are read here, so the "r" register at 10 still has no
                // value.
                Repo.Await(product.ReadRegistersByRW("c"));
                Assert.Equal(new[] { "65535", "AB", "5" }, new[] { map[1].Value, map[4].Value, map[5].Value });
                Assert.Null(map[0].Value);
                Repo.Await(product.ReadAllRegisters());
                Assert.Equal(new[] { "1234", "18", "52", "1.5", "2.5", "4294967297", "131073", "65538" },
                    new[] { map[0].Value, map[2].Value, map[3].Value, map[6].Value, map[7].Value, map[8].Value, map[9].Value, map[10].Value });

                // 2.25 is 0x40100000, so the float goes out as two words, low 0 then high 16400,
                // while "CD" packs as 0x4344 = 17220 in one word.
                product.WriteRegister(map[6], "2.25");
                product.WriteRegister(map[4], "CD");
                Assert.True(device.Saw("write 20 = 0 16400"));
                Assert.True(device.Saw("write 13 = 17220"));
                Repo.Await(product.ReadRegisterByNReg(20));
                Assert.Equal("2.25", map[6].Value);

                // Defaults: "NA" keeps the value read; the configuration group goes out as set.
                product.SetDefaultValue();
                Assert.Equal(new[] { "9", "AB", "3" }, new[] { map[1].Value, map[4].Value, map[5].Value });
                Assert.True(product.SetRegisterValueByName("par03", "6"));
                // Setting by name matches case exactly while getting by name does not; the group
                // letter in GetRegisterValueByRWAndNr ignores case, and a number with no register
                // gives an empty string.
                Assert.False(product.SetRegisterValueByName("PAR03", "7"));
                Assert.Equal("6", product.GetRegisterValueByName("PAR03"));
                Assert.Equal("9", product.GetRegisterValueByRWAndNr(1, "C"));
                Assert.Equal("", product.GetRegisterValueByRWAndNr(4, "c"));
                product.WriteConfigurationRegister();
                Assert.True(device.Saw("write 11 = 9"));
                Assert.True(device.Saw("write 14 = 6"));

                // A read the device refuses stores no value; one it does not answer closes the
                // product screen.
                ModbusRegister missing = new ModbusRegister("missing", 99, "ushort", "r", "NA");
                Repo.Await(product.ReadRegister(missing));
                Assert.Null(missing.Value);
                Panel screen = new Panel();
                view.showProductScreen(screen);
                // Changing the unit identifier from the slave ID 1 set above leaves this read
                // unanswered, and the earlier 1234 is kept.
                rtu.modbusClient.UnitIdentifier = 2;
                Repo.Await(product.ReadRegister(map[0]));
                Assert.Equal("1234", map[0].Value);
                Assert.True(screen.IsDisposed);
            }
        }
    }
}
