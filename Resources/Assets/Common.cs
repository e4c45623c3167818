/*
 * Helpers that map serial-port settings to small index numbers and back, pack and unpack numbers
 * and text across 16-bit registers, check IPv4 text, resize images and apply a skin to DevExpress
 * controls. The class has no fields, so any instance serves and calls may come in any order.
 * Register data travels as int arrays in which each element holds one 16-bit register, addressed
 * by a starting position. The read and write helpers in each pair use the same word and byte
 * order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Q_Wiz_04.Resources.Assets
{
    class Common
    {
        /// <summary>
        /// Maps a baud rate to its position 0–7 in the ascending list 1200 to 115200, the reverse
        /// of retBaudFromReg. An unlisted rate gives 3, the position of 9600, so
        /// retBaudFromReg(retBaudIndex(x)) is x for a listed rate and 9600 for any other.
        /// </summary>
        public int retBaudIndex(int baud)
        {
            int index = 1;

            switch (baud)
            {
                case 1200: index = 0; break;
                case 2400: index = 1; break;
                case 4800: index = 2; break;
                case 9600: index = 3; break;
                case 19200: index = 4; break;
                case 38400: index = 5; break;
                case 57600: index = 6; break;
                case 115200: index = 7; break;
                default: index = 3; break;
            }

            return index;
        }

        /// <summary>
        /// None, Odd and Even give 0, 1 and 2, the same numbering retParityFromReg reads back; Mark
        /// and Space fall to 0 like None.
        /// </summary>
        public int retParityIndex(System.IO.Ports.Parity parity)
        {
            int index = 1;

            switch (parity)
            {
                case System.IO.Ports.Parity.None: index = 0; break;
                case System.IO.Ports.Parity.Odd: index = 1; break;
                case System.IO.Ports.Parity.Even: index = 2; break;
                default: index = 0; break;
            }

            return index;
        }

        /// <summary>
        /// One gives 0; Two and every other value, None and OnePointFive included, give 1.
        /// </summary>
        public int retStopBitIndex(System.IO.Ports.StopBits stopBits)
        {
            int index = 1;

            switch (stopBits)
            {
                case System.IO.Ports.StopBits.One: index = 0; break;
                case System.IO.Ports.StopBits.Two: index = 1; break;
                default: index = 1; break;
            }

            return index;
        }

        /// <summary>
        /// 8 data bits give 0 and 7 give 1; any other count gives 0, as for 8.
        /// </summary>
        public int retDataBitIndex(int dataBit)
        {
            int index = 1;

            switch (dataBit)
            {
                case 8: index = 0; break;
                case 7: index = 1; break;
                default: index = 0; break;
            }
            return index;
        }

        /// <summary>
        /// Inverse of retBaudIndex: codes 0–7 give 1200 to 115200, and a code outside that range
        /// gives 9600.
        /// </summary>
        public int retBaudFromReg(int reg)
        {
            int baudRate = 1;

            switch (reg)
            {
                case 0: baudRate = 1200; break;
                case 1: baudRate = 2400; break;
                case 2: baudRate = 4800; break;
                case 3: baudRate = 9600; break;
                case 4: baudRate = 19200; break;
                case 5: baudRate = 38400; break;
                case 6: baudRate = 57600; break;
                case 7: baudRate = 115200; break;
                default: baudRate = 9600; break;
            }

            return baudRate;
        }

        /// <summary>
        /// Returns the parity as text for codes 0, 1 and 2, numbered as in retParityIndex; any
        /// other code reads as None.
        /// </summary>
        public string retParityFromReg(int reg)
        {
            string parity = "None";

            switch (reg)
            {
                case 0: parity = "None"; break;
                case 1: parity = "Odd"; break;
                case 2: parity = "Even"; break;
                default: parity = "None"; break;
            }

            return parity;
        }

        /// <summary>
        /// Joins buf[pos] to buf[pos + 3] into one 64-bit value, lowest word first; each element is
        /// masked to 16 bits, so only its low half counts. For example {1, 0, 0, 0} gives 1 and {0,
        /// 1, 0, 0} gives 65536, while a last word of 0x8000 or more sets the sign bit and gives a
        /// negative result.
        /// </summary>
        public long modbus_to_long(int[] buf, int pos)
        {
            long[] data = new long[4];

            data[0] = buf[pos + 0];
            data[1] = buf[pos + 1];
            data[2] = buf[pos + 2];
            data[3] = buf[pos + 3];

            long value = ((data[3] & 0xFFFF) << 48) | ((data[2] & 0xFFFF) << 32) | ((data[1] & 0xFFFF) << 16) | (data[0] & 0xFFFF);
            return value;
        }

        public float modbus_lsw_to_float(int[] buf, int pos)
        {
            // Low word at pos, high word at pos + 1; the ushort casts keep 16 bits of each before
            // they are joined. For 1.0f, bit pattern 0x3F800000, buf[pos] holds 0 and buf[pos + 1]
            // holds 0x3F80.
            uint u = (uint)((ushort)buf[pos + 1]) << 16 | ((ushort)buf[pos]);

            // GetBytes and ToSingle both use the machine's byte order, so the 32 bits pass through
            // unchanged and are read as an IEEE single.
            float value = BitConverter.ToSingle(BitConverter.GetBytes(u), 0);

            return value;
        }
        public float modbus_msw_to_float(int[] buf, int pos)
        {
            // Same as modbus_lsw_to_float with the word order reversed: the high word comes first,
            // at pos.
            uint u = (uint)((ushort)buf[pos]) << 16 | ((ushort)buf[pos + 1]);

            float value = BitConverter.ToSingle(BitConverter.GetBytes(u), 0);

            return value;
        }

        /// <summary>
        /// Writes f as two registers, low word at pos and high word at pos + 1, the layout
        /// modbus_lsw_to_float reads back.
        /// </summary>
        public void float_to_modbus_lsw(int[] buf, int pos, float f)
        {
            byte[] float_bytes = BitConverter.GetBytes(f);

            int buffer = BitConverter.ToInt32(float_bytes, 0);

            // 0xffff0000 is an unsigned literal, so the AND is done in long and the shift yields
            // 0–65535 even when the float's sign bit is set; for -1.0f, 0xBF800000, the high word
            // is 0xBF80.
            buf[pos + 1] = (int)((buffer & 0xffff0000) >> 16);
            buf[pos] = buffer & 0xffff;

        }

        /// <summary>
        /// Unpacks each register into two characters, high byte first, so 0x4142 gives "AB". Zero
        /// bytes stay in the result as '\0' characters instead of ending the text, unlike
        /// modbus_string_read.
        /// </summary>
        public string ConvertRegistersToString(int[] registers)
        {
            StringBuilder result = new StringBuilder();

            foreach (int register in registers)
            {
                // Convert each register value to its corresponding characters
                ushort ch1 = (ushort)register;
                // The ushort cast above keeps only the low 16 bits, and the high byte of those
                // becomes the first character.
                char firstChar = (char)((ch1 >> 8) & 0xFF);
                char secondChar = (char)(ch1 & 0xFF);

                // Add characters to the result string
                result.Append(firstChar);
                result.Append(secondChar);
            }

            return result.ToString();
        }

        /// <summary>
        /// Packs two characters per register, the first in the high byte. An odd-length input gains
        /// a trailing '\0', so "ABC" gives {0x4142, 0x4300}. A null input throws on Length.
        /// </summary>
        public int[] ConvertStringToRegisters(string input)
        {
            // Ensure the input string has an even number of characters
            if (input.Length % 2 != 0)
            {
                input += '\0'; // Pad with null character if needed
            }

            int numRegisters = input.Length / 2;
            int[] registers = new int[numRegisters];

            for (int i = 0; i < numRegisters; i++)
            {
                char firstChar = input[i * 2];
                char secondChar = input[i * 2 + 1];

                // Convert ASCII characters to register value
                registers[i] = (firstChar << 8) | secondChar;
            }

            return registers;
        }

        public bool IsValidIP(string addr)
        {
            string ip = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";

            Regex check = new Regex(ip);
            bool valid = false;
            if (addr == "")
            {
                valid = false;
            }
            else
            {
                valid = check.IsMatch(addr, 0);
            }
            return valid;
        }

        /// <summary>
        /// Returns a new bitmap of exactly width by height with the source's DPI, stretching the
        /// whole source into it without keeping its aspect ratio. The caller owns the result and
        /// must dispose it.
        /// </summary>
        public Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes source pixels, alpha included, instead of blending them over
                // the blank bitmap.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // Mirroring past the edges gives the bicubic filter real neighbouring pixels
                    // at the borders, so the blank background does not bleed in as a faint halo.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }

        /// <summary>
        /// Clears len registers at pos, then stores s in them two characters each, first in the
        /// high byte. At most 2 * len - 1 characters are kept, so at least the final low byte stays
        /// zero and modbus_string_read finds a terminator.
        /// </summary>
        public void modbus_string_write(int[] buf, int pos, string s, int len)
        {
            int i, sl, dl;
            int c = 0;
            sl = s.Length;
            dl = 2 * len - 1;

            if (sl > dl)
                sl = dl;

            for (i = 0; i < len; i++)
                buf[pos + i] = 0;

            // For len 2 and s "ABC": i = 0 puts 0x4100 in c, i = 1 adds 0x42 and stores 0x4142 in
            // buf[pos], and i = 2 puts 0x4300 in c; the loop ends with i = 3.
            for (i = 0; i < sl; i++)
            {
                if (i % 2 == 0)
                    c = (((int)s[i]) << 8);
                else
                {
                    c = c + ((int)s[i]);
                    buf[pos + (i - 1) / 2] = c;
                }
            }

            // An odd count leaves the last character only in c, so it is stored here with a zero
            // low byte; in the example buf[pos + 1] becomes 0x4300. An empty s leaves every
            // register zero.
            if (i % 2 != 0)
            {
                buf[pos + (i - 1) / 2] = c;
            }


        }

        /// <summary>
        /// Reads up to 2 * len characters from len registers, high byte first, and returns at the
        /// first zero byte. Each byte value becomes the character with that code.
        /// </summary>
        public string modbus_string_read(int[] buf, int pos, int len)
        {
            string s = string.Empty;

            for (int i = 0; i < len; i++)
            {
                int b1, b2;
                int w = buf[pos + i];

                b1 = (w >> 8);
                if (b1 != 0)
                    s += char.ConvertFromUtf32(b1)[0];
                else
                    return s;

                b2 = (w & 0xff);
                if (b2 != 0)
                    s += char.ConvertFromUtf32(b2)[0];
                else
                    return s;
            }

            return s;
        }

        /// <summary>
        /// Each overload gives one kind of DevExpress container the same named skin and palette,
        /// then sets UseDefaultLookAndFeel to true, in that order.
        /// </summary>
        public void ApplyCustomBackColor(DevExpress.XtraEditors.PanelControl panel)
        {
            panel.LookAndFeel.SetSkinStyle("WXIQWiz", "Sharpness");
            panel.LookAndFeel.UseDefaultLookAndFeel = true;

        }

        public void ApplyCustomBackColor(DevExpress.XtraTab.XtraTabPage tabPage)
        {
            tabPage.LookAndFeel.SetSkinStyle("WXIQWiz", "Sharpness");
            tabPage.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        public void ApplyCustomBackColor(DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentForm)
        {
            fluentForm.LookAndFeel.SetSkinStyle("WXIQWiz", "Sharpness");
            fluentForm.LookAndFeel.UseDefaultLookAndFeel = true;

        }

        public void ApplyCustomBackColor(DevExpress.XtraTab.XtraTabControl tabControl)
        {
            tabControl.LookAndFeel.SetSkinStyle("WXIQWiz", "Sharpness");
            tabControl.LookAndFeel.UseDefaultLookAndFeel = true;
        }

        /// <summary>
        /// Bit 0 is the least significant: for a register value of 5, binary 101, positions 0 and 2
        /// return true and position 1 returns false. C# uses only the low five bits of the shift
        /// count, so position 32 tests bit 0 again.
        /// </summary>
        public bool ReadBit(int registerValue, int bitPosition)
        {
            // Mask the register value to get the bit at the specified position
            int bitMask = 1 << bitPosition;

            // Check if the bit is set (1) or not set (0)
            bool isBitSet = (registerValue & bitMask) != 0;

            return isBitSet;
        }
    }
}
