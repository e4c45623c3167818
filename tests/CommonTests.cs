/*
 * Pins the conversions of Common with fixed inputs: serial settings between register codes, combo
 * indices and System.IO.Ports enums; 16-bit registers to and from longs, floats and strings; and
 * the IP check, bit reads and image resizing. Each test calls the one shared Common instance
 * directly, with no device or form.
 */
using System.Drawing;
using System.IO.Ports;
using Q_Wiz_04.Resources.Assets;
using Xunit;

namespace QWiz04.Tests
{
    public class CommonTests
    {
        private readonly Common common = new Common();

        [Fact]
        public void SerialSettingsMapToComboIndicesAndBack()
        {
            // Each register code from 0 to 7 gives a baud that maps back to the same combo index.
            // Code 12 lies outside that range, and the test expects 9600 for it.
            for (int reg = 0; reg < 8; reg++)
                Assert.Equal(reg, common.retBaudIndex(common.retBaudFromReg(reg)));
            Assert.Equal(3, common.retBaudIndex(14400));
            Assert.Equal(9600, common.retBaudFromReg(12));
            Assert.Equal(2, common.retParityIndex(Parity.Even));
            Assert.Equal("Odd", common.retParityFromReg(1));
            Assert.Equal("None", common.retParityFromReg(7));
            Assert.Equal(0, common.retStopBitIndex(StopBits.One));
            Assert.Equal(1, common.retStopBitIndex(StopBits.OnePointFive));
            Assert.Equal(1, common.retDataBitIndex(7));
            Assert.Equal(0, common.retDataBitIndex(9));
        }

        [Fact]
        public void NumbersToAndFromRegisters()
        {
            Assert.Equal(1L, common.modbus_to_long(new[] { 1, 0, 0, 0 }, 0));
            // Registers come least significant word first, so {9, 0, 1, 0, 0} read from offset 1
            // is 0 + 1 × 65536 = 65536. Bits above 16 in a register are dropped, so 0x1FFFF counts
            // as 0xFFFF.
            Assert.Equal(65536L, common.modbus_to_long(new[] { 9, 0, 1, 0, 0 }, 1));
            Assert.Equal(0xFFFFL, common.modbus_to_long(new[] { 0x1FFFF, 0, 0, 0 }, 0));
            Assert.Equal(1.0f, common.modbus_lsw_to_float(new[] { 0, 0x3F80 }, 0));
            Assert.Equal(1.0f, common.modbus_msw_to_float(new[] { 0x3F80, 0 }, 0));
            int[] buf = new int[2];
            common.float_to_modbus_lsw(buf, 0, -1.0f);
            Assert.Equal(new[] { 0, 0xBF80 }, buf);
            Assert.Equal(-1.0f, common.modbus_lsw_to_float(buf, 0));
        }

        [Fact]
        public void StringsToAndFromRegisters()
        {
            // Each register holds two characters, the first in the high byte: "ABC" gives 0x4142
            // and 0x4300, with the odd length padded by a zero byte.
            Assert.Equal(new[] { 0x4142, 0x4300 }, common.ConvertStringToRegisters("ABC"));
            Assert.Equal("AB\0C", common.ConvertRegistersToString(new[] { 0x4142, 0x0043 }));
            int[] buf = { 7, 7, 7, 7 };
            // Writing "ABCD" into 2 registers keeps only "ABC" and a closing zero byte. Reading
            // then stops at that zero, even though 3 registers are asked for.
            common.modbus_string_write(buf, 1, "ABCD", 2);
            Assert.Equal(new[] { 7, 0x4142, 0x4300, 7 }, buf);
            Assert.Equal("ABC", common.modbus_string_read(buf, 1, 3));
            Assert.Equal("ABCD", common.modbus_string_read(new[] { 0x4142, 0x4344 }, 0, 2));
        }

        [Fact]
        public void IpCheckBitsAndImageSize()
        {
            Assert.True(common.IsValidIP("127.0.0.1"));
            Assert.False(common.IsValidIP(""));
            Assert.False(common.IsValidIP("0.1.2.3"));
            Assert.False(common.IsValidIP("127.0.0.256"));
            Assert.False(common.IsValidIP("127.0.01.1"));
            Assert.True(common.ReadBit(0b100, 2));
            Assert.False(common.ReadBit(0b100, 1));
            Assert.True(common.ReadBit(1, 32));
            using (Bitmap source = new Bitmap(40, 30))
            {
                source.SetResolution(96, 96);
                using (Bitmap resized = common.ResizeImage(source, 160, 100))
                    Assert.Equal(new Size(160, 100), resized.Size);
            }
        }
    }
}
