/*
 * Describes a QE-POWER meter to the rest of the program as one ModbusProduct, and keeps two tables
 * that translate alarm-table numbers to measurement names. The constructor stores the form and the
 * connection and builds the register list. That list holds fixed configuration, energy, flag,
 * reset and measurement entries plus generated event-log and harmonic entries. The constructor
 * wraps the list in modbusProduct and then fills the two alarm lists. ExportToConfigFile and
 * ImportAndSetParametersFromConfigFile move the 34 configuration registers between modbusProduct
 * and a flat JSON file, matching them by register name. getNRegAlarm and getNameAlarm translate
 * between numbers and names in either direction, choosing the list by their mid argument.
 */
using EasyModbus;
using Newtonsoft.Json;
using Q_Wiz_04.Resources.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Q_Wiz_04.UI.Modules.Products
{
    public partial class ParamQEPOWERX
    {
        /// <summary>
        /// Connection handed to the constructor and passed on to ModbusProduct in registerProduct.
        /// The constructor assigns it before that call, so the product never receives an unset
        /// field.
        /// </summary>
        public ModbusRtuDevice device;
        /// <summary>
        /// Set by an as cast, so it is null whenever the calling form is not a MainView or is null.
        /// registerProduct hands it to ModbusProduct either way, and nothing in this class checks
        /// it.
        /// </summary>
        private MainView mainForm = null;
        /// <summary>
        /// Null until registerProduct runs. ExportToConfigFile and
        /// ImportAndSetParametersFromConfigFile dereference it at once, so they need a fully
        /// constructed instance.
        /// </summary>
        public ModbusProduct modbusProduct = null;
        /// <summary>
        /// Pairs of alarm-table number and measurement name, searched by getNRegAlarm and
        /// getNameAlarm whenever mid is neither 36 nor 37. The empty list created here is
        /// discarded, because createRegAlarm assigns a new, filled list during construction.
        /// </summary>
        public List<Tuple<int, string>> myListQEPOWERT = new List<Tuple<int, string>>();
        /// <summary>
        /// Pairs searched when mid is 36 or 37, with one name per quantity instead of one per
        /// phase. Apart from 40485, each number here also appears in myListQEPOWERT as the first
        /// entry of the same quantity there; for example, 40375 is "I" here and "I L1" there.
        /// </summary>
        public List<Tuple<int, string>> myListQEPOWERM = new List<Tuple<int, string>>();
        /// <summary>
        /// Only the first three steps depend on their order: registerProduct reads mainForm and
        /// device, so both are assigned before it. Once the constructor returns, modbusProduct and
        /// both alarm lists are filled and every public method can be used.
        /// </summary>
        public ParamQEPOWERX(Form callingForm, ModbusRtuDevice connDevice)
        {
            // The as operator gives null rather than throwing when callingForm is some other Form
            // type.
            mainForm = callingForm as MainView;
            device = connDevice;
            // Creates modbusProduct from the two fields set just above; moving this call earlier
            // would hand ModbusProduct a null form and a null device.
            registerProduct();
            // Uses nothing that registerProduct built; it only replaces the two alarm-list fields
            // with filled lists.
            createRegAlarm();
        }

        /// <summary>
        /// The channels whose harmonics and interharmonics the device measures, in the order of
        /// the screen's cmbHarmonics and cmbInterharmonics items.
        /// </summary>
        public static readonly string[] harmonicChannels = { "V L1 N", "V L2 N", "V L3 N", "V L1 L2", "V L2 L3", "V L3 L1", "I L1", "I L2", "I L3", "I N" };

        /// <summary>
        /// Builds modbusProduct with the register map every QE-POWER model shares; the
        /// single-phase models use the first-phase registers. Holding addresses: 0, 1 and 196 to
        /// 198 are the device info getInfo reads; 100-133 the configuration ExportToConfigFile
        /// saves; 200-255 the energies; 260-262 the error and status flags; 270-273 the reset
        /// commands; 358-721 the measurements, at their alarm-table number less 40001 and under
        /// the three-phase table's names; 800-979 the RAM event logs; 1000-2799 the EEPROM event
        /// logs; 3000-4279 the harmonics and 4300-5579 the interharmonics. Floats take two
        /// registers, least significant word first.
        /// </summary>
        private void registerProduct()
        {
            // Configuration registers 100 to 133 come first, each marked "c" with a number string
            // as its last argument, while every entry after them carries "NA". Their names double
            // as the keys of the JSON config file. A rename here must therefore be repeated in
            // ExportToConfigFile, in ImportAndSetParametersFromConfigFile and in any file already
            // saved, or the file key and the register name stop matching.
            List<ModbusRegister> registers = new List<ModbusRegister>
            {
                new ModbusRegister("address", 100, "ushort", "c", "1"),
                new ModbusRegister("delay", 101, "ushort", "c", "0"),
                // The codes of Common.retBaudFromReg and retParityFromReg: 9600 baud, no parity.
                new ModbusRegister("baudrate", 102, "ushort", "c", "3"),
                new ModbusRegister("parity", 103, "ushort", "c", "0"),
                new ModbusRegister("conf_flag", 104, "ushort", "c", "0"),
                new ModbusRegister("led_settings", 105, "ushort", "c", "0"),
                new ModbusRegister("ct_trans_ratio", 106, "ushort", "c", "1"),
                new ModbusRegister("ct_trans_delay", 107, "ushort", "c", "0"),
                new ModbusRegister("vt_trans_ratio", 108, "ushort", "c", "1"),
                new ModbusRegister("vt_trans_delay", 109, "ushort", "c", "0"),
                new ModbusRegister("min_volt_ripple", 110, "ushort", "c", "0"),
                new ModbusRegister("min_curr_ripple", 111, "ushort", "c", "0"),
                new ModbusRegister("min_pow_ripple", 112, "ushort", "c", "0"),
                new ModbusRegister("dc_filter", 113, "ushort", "c", "0"),
                new ModbusRegister("ac_filter", 114, "ushort", "c", "0"),
                new ModbusRegister("minute_max_demand", 115, "ushort", "c", "15"),
                new ModbusRegister("or_settings", 116, "ushort", "c", "0"),
                new ModbusRegister("second_mean_rms", 117, "ushort", "c", "1"),
                new ModbusRegister("second_max_rms", 118, "ushort", "c", "1"),
                new ModbusRegister("second_min_rms", 119, "ushort", "c", "1"),
                new ModbusRegister("energy_unit_factor", 120, "ushort", "c", "1"),
                new ModbusRegister("volt_unbalance_setpoint", 121, "ushort", "c", "2"),
                // Bits 0-2 the voltage order code, 4-6 the current order code (the codes of the
                // screen's rdPhaseConfVoltage and rdPhaseConfCurrent items), 8-10 the direction of
                // I1, I2 and I3 (1 inverse) and 15 the custom configuration switched on.
                new ModbusRegister("phase_cust_conf", 122, "ushort", "c", "0"),
                new ModbusRegister("alarm_delay", 123, "ushort", "c", "0"),
                // An alarm-table number, such as 40359 for V L1 N.
                new ModbusRegister("alarm_reg_start_addr", 124, "ushort", "c", "40359"),
                new ModbusRegister("alarm_trip_value", 125, "ushort", "c", "0"),
                new ModbusRegister("alarm_hyster", 126, "ushort", "c", "0"),
                new ModbusRegister("alarm_trip_value_2", 127, "ushort", "c", "0"),
                new ModbusRegister("power_thresh_exceeding", 128, "ushort", "c", "0"),
                new ModbusRegister("nominal_star_volt", 129, "ushort", "c", "230"),
                new ModbusRegister("sag_perc_level", 130, "ushort", "c", "90"),
                new ModbusRegister("swell_perc_level", 131, "ushort", "c", "110"),
                new ModbusRegister("interrup_perc_level", 132, "ushort", "c", "5"),
                new ModbusRegister("min_duration_cutoff", 133, "ushort", "c", "10"),

                // Energies, in the units the screen's labels give: Wh/10, VARh/10 and VAh/10.
                new ModbusRegister("kWh L1", 200, "float", "r", "NA"),
                new ModbusRegister("kWh L2", 202, "float", "r", "NA"),
                new ModbusRegister("kWh L3", 204, "float", "r", "NA"),
                new ModbusRegister("kWh SUM", 206, "float", "r", "NA"),
                new ModbusRegister("kWh L1 plus", 208, "float", "r", "NA"),
                new ModbusRegister("kWh L2 plus", 210, "float", "r", "NA"),
                new ModbusRegister("kWh L3 plus", 212, "float", "r", "NA"),
                new ModbusRegister("kWh SUM plus", 214, "float", "r", "NA"),
                new ModbusRegister("kWh L1 neg", 216, "float", "r", "NA"),
                new ModbusRegister("kWh L2 neg", 218, "float", "r", "NA"),
                new ModbusRegister("kWh L3 neg", 220, "float", "r", "NA"),
                new ModbusRegister("kWh SUM neg", 222, "float", "r", "NA"),
                new ModbusRegister("kVARh L1", 224, "float", "r", "NA"),
                new ModbusRegister("kVARh L2", 226, "float", "r", "NA"),
                new ModbusRegister("kVARh L3", 228, "float", "r", "NA"),
                new ModbusRegister("kVARh SUM", 230, "float", "r", "NA"),
                new ModbusRegister("kVARh L1 ind", 232, "float", "r", "NA"),
                new ModbusRegister("kVARh L2 ind", 234, "float", "r", "NA"),
                new ModbusRegister("kVARh L3 ind", 236, "float", "r", "NA"),
                new ModbusRegister("kVARh SUM ind", 238, "float", "r", "NA"),
                new ModbusRegister("kVARh L1 cap", 240, "float", "r", "NA"),
                new ModbusRegister("kVARh L2 cap", 242, "float", "r", "NA"),
                new ModbusRegister("kVARh L3 cap", 244, "float", "r", "NA"),
                new ModbusRegister("kVARh SUM cap", 246, "float", "r", "NA"),
                new ModbusRegister("kVAh L1", 248, "float", "r", "NA"),
                new ModbusRegister("kVAh L2", 250, "float", "r", "NA"),
                new ModbusRegister("kVAh L3", 252, "float", "r", "NA"),
                new ModbusRegister("kVAh SUM", 254, "float", "r", "NA"),

                // Error flags 0 to 15 and 16 to 31, one bit each, read with Common.ReadBit.
                new ModbusRegister("error_flags_low", 260, "binary", "r", "NA"),
                new ModbusRegister("error_flags_high", 261, "binary", "r", "NA"),
                // Bit 0 a wrong phase order, bit 1 a zero crossing detected.
                new ModbusRegister("status_flags", 262, "binary", "r", "NA"),

                // Writing 1 clears the log or the values it names.
                new ModbusRegister("reset_sag_events", 270, "ushort", "w", "NA"),
                new ModbusRegister("reset_swell_events", 271, "ushort", "w", "NA"),
                new ModbusRegister("reset_interruption_events", 272, "ushort", "w", "NA"),
                new ModbusRegister("reset_max_power_thresholds", 273, "ushort", "w", "NA"),

                // Measurements, under the three-phase alarm table's names.
                new ModbusRegister("V L1 N", 358, "float", "r", "NA"),
                new ModbusRegister("V L2 N", 360, "float", "r", "NA"),
                new ModbusRegister("V L3 N", 362, "float", "r", "NA"),
                new ModbusRegister("V STAR AVG", 364, "float", "r", "NA"),
                new ModbusRegister("V L1 L2", 366, "float", "r", "NA"),
                new ModbusRegister("V L2 L3", 368, "float", "r", "NA"),
                new ModbusRegister("V L3 L1", 370, "float", "r", "NA"),
                new ModbusRegister("V LINE AVG", 372, "float", "r", "NA"),
                new ModbusRegister("I L1", 374, "float", "r", "NA"),
                new ModbusRegister("I L2", 376, "float", "r", "NA"),
                new ModbusRegister("I L3", 378, "float", "r", "NA"),
                new ModbusRegister("I N", 380, "float", "r", "NA"),
                new ModbusRegister("I AVG", 382, "float", "r", "NA"),
                new ModbusRegister("P1", 384, "float", "r", "NA"),
                new ModbusRegister("P2", 386, "float", "r", "NA"),
                new ModbusRegister("P3", 388, "float", "r", "NA"),
                new ModbusRegister("P SUM", 390, "float", "r", "NA"),
                new ModbusRegister("Q1", 392, "float", "r", "NA"),
                new ModbusRegister("Q2", 394, "float", "r", "NA"),
                new ModbusRegister("Q3", 396, "float", "r", "NA"),
                new ModbusRegister("Q SUM", 398, "float", "r", "NA"),
                new ModbusRegister("S1", 400, "float", "r", "NA"),
                new ModbusRegister("S2", 402, "float", "r", "NA"),
                new ModbusRegister("S3", 404, "float", "r", "NA"),
                new ModbusRegister("S SUM", 406, "float", "r", "NA"),
                new ModbusRegister("PF1", 408, "float", "r", "NA"),
                new ModbusRegister("PF2", 410, "float", "r", "NA"),
                new ModbusRegister("PF3", 412, "float", "r", "NA"),
                new ModbusRegister("PF 3PH", 414, "float", "r", "NA"),
                new ModbusRegister("CF1", 416, "float", "r", "NA"),
                new ModbusRegister("CF2", 418, "float", "r", "NA"),
                new ModbusRegister("CF3", 420, "float", "r", "NA"),
                new ModbusRegister("CF N", 422, "float", "r", "NA"),
                new ModbusRegister("Frequency", 424, "float", "r", "NA"),
                new ModbusRegister("V L1 N peak", 426, "float", "r", "NA"),
                new ModbusRegister("V L2 N peak", 428, "float", "r", "NA"),
                new ModbusRegister("V L3 N peak", 430, "float", "r", "NA"),
                new ModbusRegister("V L1 L2 peak", 432, "float", "r", "NA"),
                new ModbusRegister("V L2 L3 peak", 434, "float", "r", "NA"),
                new ModbusRegister("V L3 L1 peak", 436, "float", "r", "NA"),
                new ModbusRegister("I L1 peak", 438, "float", "r", "NA"),
                new ModbusRegister("I L2 peak", 440, "float", "r", "NA"),
                new ModbusRegister("I L3 peak", 442, "float", "r", "NA"),
                new ModbusRegister("I N peak", 444, "float", "r", "NA"),
                new ModbusRegister("DPF1", 466, "float", "r", "NA"),
                new ModbusRegister("DPF2", 468, "float", "r", "NA"),
                new ModbusRegister("DPF3", 470, "float", "r", "NA"),
                new ModbusRegister("DPF N", 472, "float", "r", "NA"),
                new ModbusRegister("TAN FI 1", 474, "float", "r", "NA"),
                new ModbusRegister("TAN FI 2", 476, "float", "r", "NA"),
                new ModbusRegister("TAN FI 3", 478, "float", "r", "NA"),
                new ModbusRegister("TAN FI AVG", 480, "float", "r", "NA"),
                new ModbusRegister("V L1 N RMS AVG", 486, "float", "r", "NA"),
                new ModbusRegister("V L1 N RMS MAX", 488, "float", "r", "NA"),
                new ModbusRegister("V L1 N RMS min", 490, "float", "r", "NA"),
                new ModbusRegister("V L2 N RMS AVG", 492, "float", "r", "NA"),
                new ModbusRegister("V L2 N RMS MAX", 494, "float", "r", "NA"),
                new ModbusRegister("V L2 N RMS min", 496, "float", "r", "NA"),
                new ModbusRegister("V L3 N RMS AVG", 498, "float", "r", "NA"),
                new ModbusRegister("V L3 N RMS MAX", 500, "float", "r", "NA"),
                new ModbusRegister("V L3 N RMS min", 502, "float", "r", "NA"),
                new ModbusRegister("V STAR AVG RMS AVG", 504, "float", "r", "NA"),
                new ModbusRegister("V STAR AVG RMS MAX", 506, "float", "r", "NA"),
                new ModbusRegister("V STAR AVG RMS min", 508, "float", "r", "NA"),
                new ModbusRegister("V L1 L2 RMS AVG", 510, "float", "r", "NA"),
                new ModbusRegister("V L1 L2 RMS MAX", 512, "float", "r", "NA"),
                new ModbusRegister("V L1 L2 RMS min", 514, "float", "r", "NA"),
                new ModbusRegister("V L2 L3 RMS AVG", 516, "float", "r", "NA"),
                new ModbusRegister("V L2 L3 RMS MAX", 518, "float", "r", "NA"),
                new ModbusRegister("V L2 L3 RMS min", 520, "float", "r", "NA"),
                new ModbusRegister("V L3 L1 RMS AVG", 522, "float", "r", "NA"),
                new ModbusRegister("V L3 L1 RMS MAX", 524, "float", "r", "NA"),
                new ModbusRegister("V L3 L1 RMS min", 526, "float", "r", "NA"),
                new ModbusRegister("V LINE AVG RMS AVG", 528, "float", "r", "NA"),
                new ModbusRegister("V LINE AVG RMS MAX", 530, "float", "r", "NA"),
                new ModbusRegister("V LINE AVG RMS min", 532, "float", "r", "NA"),
                new ModbusRegister("I L1 RMS AVG", 534, "float", "r", "NA"),
                new ModbusRegister("I L1 RMS MAX", 536, "float", "r", "NA"),
                new ModbusRegister("I L1 RMS min", 538, "float", "r", "NA"),
                new ModbusRegister("I L2 RMS AVG", 540, "float", "r", "NA"),
                new ModbusRegister("I L2 RMS MAX", 542, "float", "r", "NA"),
                new ModbusRegister("I L2 RMS min", 544, "float", "r", "NA"),
                new ModbusRegister("I L3 RMS AVG", 546, "float", "r", "NA"),
                new ModbusRegister("I L3 RMS MAX", 548, "float", "r", "NA"),
                new ModbusRegister("I L3 RMS min", 550, "float", "r", "NA"),
                new ModbusRegister("I N RMS AVG", 552, "float", "r", "NA"),
                new ModbusRegister("I N RMS MAX", 554, "float", "r", "NA"),
                new ModbusRegister("I N RMS min", 556, "float", "r", "NA"),
                new ModbusRegister("I AVG RMS AVG", 558, "float", "r", "NA"),
                new ModbusRegister("I AVG RMS MAX", 560, "float", "r", "NA"),
                new ModbusRegister("I AVG RMS min", 562, "float", "r", "NA"),
                new ModbusRegister("P1 RMS AVG", 564, "float", "r", "NA"),
                new ModbusRegister("P1 RMS MAX", 566, "float", "r", "NA"),
                new ModbusRegister("P1 RMS min", 568, "float", "r", "NA"),
                new ModbusRegister("P2 RMS AVG", 570, "float", "r", "NA"),
                new ModbusRegister("P2 RMS MAX", 572, "float", "r", "NA"),
                new ModbusRegister("P2 RMS min", 574, "float", "r", "NA"),
                new ModbusRegister("P3 RMS AVG", 576, "float", "r", "NA"),
                new ModbusRegister("P3 RMS MAX", 578, "float", "r", "NA"),
                new ModbusRegister("P3 RMS min", 580, "float", "r", "NA"),
                new ModbusRegister("P SUM RMS AVG", 582, "float", "r", "NA"),
                new ModbusRegister("P SUM RMS MAX", 584, "float", "r", "NA"),
                new ModbusRegister("P SUM RMS min", 586, "float", "r", "NA"),
                new ModbusRegister("Q1 RMS AVG", 588, "float", "r", "NA"),
                new ModbusRegister("Q1 RMS MAX", 590, "float", "r", "NA"),
                new ModbusRegister("Q1 RMS min", 592, "float", "r", "NA"),
                new ModbusRegister("Q2 RMS AVG", 594, "float", "r", "NA"),
                new ModbusRegister("Q2 RMS MAX", 596, "float", "r", "NA"),
                new ModbusRegister("Q2 RMS min", 598, "float", "r", "NA"),
                new ModbusRegister("Q3 RMS AVG", 600, "float", "r", "NA"),
                new ModbusRegister("Q3 RMS MAX", 602, "float", "r", "NA"),
                new ModbusRegister("Q3 RMS min", 604, "float", "r", "NA"),
                new ModbusRegister("Q SUM RMS AVG", 606, "float", "r", "NA"),
                new ModbusRegister("Q SUM RMS MAX", 608, "float", "r", "NA"),
                new ModbusRegister("Q SUM RMS min", 610, "float", "r", "NA"),
                new ModbusRegister("S1 RMS AVG", 612, "float", "r", "NA"),
                new ModbusRegister("S1 RMS MAX", 614, "float", "r", "NA"),
                new ModbusRegister("S1 RMS min", 616, "float", "r", "NA"),
                new ModbusRegister("S2 RMS AVG", 618, "float", "r", "NA"),
                new ModbusRegister("S2 RMS MAX", 620, "float", "r", "NA"),
                new ModbusRegister("S2 RMS min", 622, "float", "r", "NA"),
                new ModbusRegister("S3 RMS AVG", 624, "float", "r", "NA"),
                new ModbusRegister("S3 RMS MAX", 626, "float", "r", "NA"),
                new ModbusRegister("S3 RMS min", 628, "float", "r", "NA"),
                new ModbusRegister("S SUM RMS AVG", 630, "float", "r", "NA"),
                new ModbusRegister("S SUM RMS MAX", 632, "float", "r", "NA"),
                new ModbusRegister("S SUM RMS min", 634, "float", "r", "NA"),
                new ModbusRegister("PF1 RMS AVG", 636, "float", "r", "NA"),
                new ModbusRegister("PF1 RMS MAX", 638, "float", "r", "NA"),
                new ModbusRegister("PF1 RMS min", 640, "float", "r", "NA"),
                new ModbusRegister("PF2 RMS AVG", 642, "float", "r", "NA"),
                new ModbusRegister("PF2 RMS MAX", 644, "float", "r", "NA"),
                new ModbusRegister("PF2 RMS min", 646, "float", "r", "NA"),
                new ModbusRegister("PF3 RMS AVG", 648, "float", "r", "NA"),
                new ModbusRegister("PF3 RMS MAX", 650, "float", "r", "NA"),
                new ModbusRegister("PF3 RMS min", 652, "float", "r", "NA"),
                new ModbusRegister("PF SUM RMS AVG", 654, "float", "r", "NA"),
                new ModbusRegister("PF SUM RMS MAX", 656, "float", "r", "NA"),
                new ModbusRegister("PF SUM RMS min", 658, "float", "r", "NA"),
                new ModbusRegister("P1 Time over threshold", 660, "float", "r", "NA"),
                new ModbusRegister("P2 Time over threshold", 662, "float", "r", "NA"),
                new ModbusRegister("P3 Time over threshold", 664, "float", "r", "NA"),
                new ModbusRegister("P SUM Time over threshold", 666, "float", "r", "NA"),
                new ModbusRegister("P1 MaxDemand", 668, "float", "r", "NA"),
                new ModbusRegister("P2 MaxDemand", 670, "float", "r", "NA"),
                new ModbusRegister("P3 MaxDemand", 672, "float", "r", "NA"),
                new ModbusRegister("P SUM MaxDemand", 674, "float", "r", "NA"),
                new ModbusRegister("Time of P1 MaxDemand", 676, "float", "r", "NA"),
                new ModbusRegister("Time of P2 MaxDemand", 678, "float", "r", "NA"),
                new ModbusRegister("Time of P3 MaxDemand", 680, "float", "r", "NA"),
                new ModbusRegister("Time of P SUM MaxDemand", 682, "float", "r", "NA"),
                new ModbusRegister("K factor I1", 684, "float", "r", "NA"),
                new ModbusRegister("K factor I2", 686, "float", "r", "NA"),
                new ModbusRegister("K factor I3", 688, "float", "r", "NA"),
                new ModbusRegister("THD V L1", 696, "float", "r", "NA"),
                new ModbusRegister("THD V L2", 698, "float", "r", "NA"),
                new ModbusRegister("THD V L3", 700, "float", "r", "NA"),
                new ModbusRegister("THD V L12", 702, "float", "r", "NA"),
                new ModbusRegister("THD V L23", 704, "float", "r", "NA"),
                new ModbusRegister("THD V L31", 706, "float", "r", "NA"),
                new ModbusRegister("THD I L1", 708, "float", "r", "NA"),
                new ModbusRegister("THD I L2", 710, "float", "r", "NA"),
                new ModbusRegister("THD I L3", 712, "float", "r", "NA"),
                new ModbusRegister("THD I N", 714, "float", "r", "NA"),
                new ModbusRegister("TDD I L1", 716, "float", "r", "NA"),
                new ModbusRegister("TDD I L2", 718, "float", "r", "NA"),
                new ModbusRegister("TDD I L3", 720, "float", "r", "NA"),
                // The single-phase table's own entry; the three-phase table leaves 40485 out.
                new ModbusRegister("Internal temperature", 484, "float", "r", "NA"),
            };

            // Each log keeps its last 10 events in RAM and events 0 to 99 in EEPROM.
            string[] logs = { "SAG", "SWELL", "INTERRUPTION" };
            // Three logs, each with 10 RAM and 100 EEPROM events of 6 registers. RAM logs sit 60
            // registers apart (10 × 6) and EEPROM logs 600 apart (100 × 6), so the blocks touch
            // without overlapping: SAG RAM 9 spans 854 to 859 and SWELL RAM 0 starts at 860.
            // Changing an event count or the 6-register stride without changing 60 and 600 would
            // make neighbouring logs overlap or leave gaps.
            for (int log = 0; log < logs.Length; log++)
            {
                // Example: INTERRUPTION RAM 9 is log 2, number 9, at 800 + 120 + 54 = 974. Its
                // duration fills 978 and 979, the last addresses before the EEPROM logs begin at
                // 1000.
                for (int number = 0; number < 10; number++)
                    addEvent(registers, logs[log] + " RAM " + number, 800 + log * 60 + number * 6);
                // Example: SWELL EEPROM 99 is log 1, number 99, at 1000 + 600 + 594 = 2194 and
                // ends at 2199, so INTERRUPTION EEPROM 0 begins at 2200 and INTERRUPTION EEPROM 99
                // ends at 2799. Names come out as, for example, "SWELL EEPROM 99 value", and
                // lookups by name must use exactly that spelling.
                for (int number = 0; number < 100; number++)
                    addEvent(registers, logs[log] + " EEPROM " + number, 1000 + log * 600 + number * 6);
            }

            // Orders 0 (DC) to 63 of each channel.
            for (int channel = 0; channel < harmonicChannels.Length; channel++)
            {
                // Each channel holds 64 floats, or 128 registers, which is exactly the channel
                // stride. The last harmonic, channel 9 order 63, lands at 3000 + 1152 + 126 = 4278
                // and ends at 4279. The interharmonic block uses the same layout from 4300 and
                // ends at 5579, so 4280 to 4299 stay unused.
                for (int order = 0; order < 64; order++)
                {
                    // Each name joins the channel text, " harmonic " and the order. For example,
                    // channel 6, order 3 becomes "I L1 harmonic 3" at 3000 + 768 + 6 = 3774.
                    registers.Add(new ModbusRegister(harmonicChannels[channel] + " harmonic " + order, 3000 + channel * 128 + order * 2, "float", "r", "NA"));
                    // Uses the same index arithmetic shifted by 1300 registers, so "I L1
                    // interharmonic 3" sits at 4300 + 768 + 6 = 5074. Both entries for one order
                    // are added together, so the list alternates harmonic and interharmonic names.
                    registers.Add(new ModbusRegister(harmonicChannels[channel] + " interharmonic " + order, 4300 + channel * 128 + order * 2, "float", "r", "NA"));
                }
            }

            // Created last, once the list holds the fixed entries plus 990 event entries (3 logs ×
            // 110 events × 3) and 1280 harmonic entries (10 channels × 64 orders × 2). mainForm is
            // passed even when the cast left it null.
            modbusProduct = new ModbusProduct("QE-POWER", registers, mainForm, device);
        }

        /// <summary>
        /// One logged event from address on: its value in V, its date and its duration in ms.
        /// </summary>
        private static void addEvent(List<ModbusRegister> registers, string name, int address)
        {
            // The value float fills the first two of the event's six registers; for SAG RAM 0
            // these are 800 and 801.
            registers.Add(new ModbusRegister(name + " value", address, "float", "r", "NA"));
            // The date is a u_long at address + 2 and takes two registers, which is why the
            // duration starts at address + 4.
            registers.Add(new ModbusRegister(name + " date", address + 2, "u_long", "r", "NA"));
            // The duration fills address + 4 and + 5, the last two registers of the event, so the
            // next event can start at address + 6, the stride registerProduct uses.
            registers.Add(new ModbusRegister(name + " duration", address + 4, "u_long", "r", "NA"));
        }


        /// <summary>
        /// Writes the 34 configuration registers as one indented JSON object keyed by register
        /// name; each value is the string GetRegisterValueByName returns. Energies, measurements,
        /// logs and harmonics are left out. File.WriteAllText replaces any file already at
        /// filePath, and an I/O failure propagates because nothing here catches it.
        /// </summary>
        public void ExportToConfigFile(string filePath)
        {
            // A collection initializer calls Dictionary.Add, which throws ArgumentException on a
            // repeated key, so each register name may appear only once here. The keys must match
            // the names in registerProduct and those ImportAndSetParametersFromConfigFile reads
            // back.
            Dictionary<string, string> parameters = new Dictionary<string, string>
                 {
                    {"address", modbusProduct.GetRegisterValueByName("address")},
                    {"delay", modbusProduct.GetRegisterValueByName("delay")},
                    {"baudrate", modbusProduct.GetRegisterValueByName("baudrate")},
                    {"parity", modbusProduct.GetRegisterValueByName("parity")},
                    {"conf_flag", modbusProduct.GetRegisterValueByName("conf_flag")},
                    {"led_settings", modbusProduct.GetRegisterValueByName("led_settings")},
                    {"ct_trans_ratio", modbusProduct.GetRegisterValueByName("ct_trans_ratio")},
                    {"ct_trans_delay", modbusProduct.GetRegisterValueByName("ct_trans_delay")},
                    {"vt_trans_ratio", modbusProduct.GetRegisterValueByName("vt_trans_ratio")},
                    {"vt_trans_delay", modbusProduct.GetRegisterValueByName("vt_trans_delay")},
                    {"min_volt_ripple", modbusProduct.GetRegisterValueByName("min_volt_ripple")},
                    {"min_curr_ripple", modbusProduct.GetRegisterValueByName("min_curr_ripple")},
                    {"min_pow_ripple", modbusProduct.GetRegisterValueByName("min_pow_ripple")},
                    {"dc_filter", modbusProduct.GetRegisterValueByName("dc_filter")},
                    {"ac_filter", modbusProduct.GetRegisterValueByName("ac_filter")},
                    {"minute_max_demand", modbusProduct.GetRegisterValueByName("minute_max_demand")},
                    {"or_settings", modbusProduct.GetRegisterValueByName("or_settings")},
                    {"second_mean_rms", modbusProduct.GetRegisterValueByName("second_mean_rms")},
                    {"second_max_rms", modbusProduct.GetRegisterValueByName("second_max_rms")},
                    {"second_min_rms", modbusProduct.GetRegisterValueByName("second_min_rms")},
                    {"energy_unit_factor", modbusProduct.GetRegisterValueByName("energy_unit_factor")},
                    {"volt_unbalance_setpoint", modbusProduct.GetRegisterValueByName("volt_unbalance_setpoint")},
                    {"phase_cust_conf", modbusProduct.GetRegisterValueByName("phase_cust_conf")},
                    {"alarm_delay", modbusProduct.GetRegisterValueByName("alarm_delay")},
                    {"alarm_reg_start_addr", modbusProduct.GetRegisterValueByName("alarm_reg_start_addr")},
                    {"alarm_trip_value", modbusProduct.GetRegisterValueByName("alarm_trip_value")},
                    {"alarm_hyster", modbusProduct.GetRegisterValueByName("alarm_hyster")},
                    {"alarm_trip_value_2", modbusProduct.GetRegisterValueByName("alarm_trip_value_2")},
                    {"power_thresh_exceeding", modbusProduct.GetRegisterValueByName("power_thresh_exceeding")},
                    {"nominal_star_volt", modbusProduct.GetRegisterValueByName("nominal_star_volt")},
                    {"sag_perc_level", modbusProduct.GetRegisterValueByName("sag_perc_level")},
                    {"swell_perc_level", modbusProduct.GetRegisterValueByName("swell_perc_level")},
                    {"interrup_perc_level", modbusProduct.GetRegisterValueByName("interrup_perc_level")},
                    {"min_duration_cutoff", modbusProduct.GetRegisterValueByName("min_duration_cutoff")}
                
            };

            // Convert to JSON
            string json = JsonConvert.SerializeObject(parameters, Formatting.Indented);

            // Write JSON to file
            File.WriteAllText(filePath, json);

        }

        /// <summary>
        /// Reads a JSON object like the one ExportToConfigFile writes, and hands each of the 34
        /// configuration values to modbusProduct.SetRegisterValueByName under the same register
        /// name. Keys the file lacks arrive there as null, and keys beyond these 34 are ignored. A
        /// missing file or malformed JSON ends the call with the exception from File.ReadAllText or
        /// JsonConvert, since nothing here catches it.
        /// </summary>
        public void ImportAndSetParametersFromConfigFile(string filePath, ParamQEPOWERX instance)
        {

            // Read JSON from file
            string json = File.ReadAllText(filePath);

            // Deserialize JSON to dictionary
            Dictionary<string, string> parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);

            // Example: a file holding only {"address": "5"} passes "5" for address here and null
            // for each of the other 33 names below.
            modbusProduct.SetRegisterValueByName("address", GetParameterValue(parameters, "address"));
            modbusProduct.SetRegisterValueByName("delay", GetParameterValue(parameters, "delay"));
            // No conversion happens here, so a file giving 9600 instead of the register code 3
            // passes 9600 on unchanged.
            modbusProduct.SetRegisterValueByName("baudrate", GetParameterValue(parameters, "baudrate"));
            modbusProduct.SetRegisterValueByName("parity", GetParameterValue(parameters, "parity"));
            modbusProduct.SetRegisterValueByName("conf_flag", GetParameterValue(parameters, "conf_flag"));
            modbusProduct.SetRegisterValueByName("led_settings", GetParameterValue(parameters, "led_settings"));
            // registerProduct gives ct_trans_ratio and vt_trans_ratio the value "1", but a file
            // missing these keys passes null here, not that value.
            modbusProduct.SetRegisterValueByName("ct_trans_ratio", GetParameterValue(parameters, "ct_trans_ratio"));
            modbusProduct.SetRegisterValueByName("ct_trans_delay", GetParameterValue(parameters, "ct_trans_delay"));
            modbusProduct.SetRegisterValueByName("vt_trans_ratio", GetParameterValue(parameters, "vt_trans_ratio"));
            modbusProduct.SetRegisterValueByName("vt_trans_delay", GetParameterValue(parameters, "vt_trans_delay"));
            modbusProduct.SetRegisterValueByName("min_volt_ripple", GetParameterValue(parameters, "min_volt_ripple"));
            modbusProduct.SetRegisterValueByName("min_curr_ripple", GetParameterValue(parameters, "min_curr_ripple"));
            modbusProduct.SetRegisterValueByName("min_pow_ripple", GetParameterValue(parameters, "min_pow_ripple"));
            modbusProduct.SetRegisterValueByName("dc_filter", GetParameterValue(parameters, "dc_filter"));
            modbusProduct.SetRegisterValueByName("ac_filter", GetParameterValue(parameters, "ac_filter"));
            modbusProduct.SetRegisterValueByName("minute_max_demand", GetParameterValue(parameters, "minute_max_demand"));
            modbusProduct.SetRegisterValueByName("or_settings", GetParameterValue(parameters, "or_settings"));

            // None of the 34 calls checks range or format in this method, so a value such as "-1"
            // or "abc" reaches SetRegisterValueByName as it is.
            modbusProduct.SetRegisterValueByName("second_mean_rms", GetParameterValue(parameters, "second_mean_rms"));
            modbusProduct.SetRegisterValueByName("second_max_rms", GetParameterValue(parameters, "second_max_rms"));
            modbusProduct.SetRegisterValueByName("second_min_rms", GetParameterValue(parameters, "second_min_rms"));
            modbusProduct.SetRegisterValueByName("energy_unit_factor", GetParameterValue(parameters, "energy_unit_factor"));
            modbusProduct.SetRegisterValueByName("volt_unbalance_setpoint", GetParameterValue(parameters, "volt_unbalance_setpoint"));
            // phase_cust_conf arrives as one packed number, so its voltage-order, current-order,
            // direction and switch bits are imported together and none is checked separately.
            modbusProduct.SetRegisterValueByName("phase_cust_conf", GetParameterValue(parameters, "phase_cust_conf"));
            modbusProduct.SetRegisterValueByName("alarm_delay", GetParameterValue(parameters, "alarm_delay"));
            // This value is an alarm-table number such as 40359; once parsed to int, getNameAlarm
            // can turn it back into a name.
            modbusProduct.SetRegisterValueByName("alarm_reg_start_addr", GetParameterValue(parameters, "alarm_reg_start_addr"));
            modbusProduct.SetRegisterValueByName("alarm_trip_value", GetParameterValue(parameters, "alarm_trip_value"));
            modbusProduct.SetRegisterValueByName("alarm_hyster", GetParameterValue(parameters, "alarm_hyster"));
            modbusProduct.SetRegisterValueByName("alarm_trip_value_2", GetParameterValue(parameters, "alarm_trip_value_2"));
            modbusProduct.SetRegisterValueByName("power_thresh_exceeding", GetParameterValue(parameters, "power_thresh_exceeding"));
            // nominal_star_volt and the sag, swell and interruption levels travel as separate
            // strings, and nothing here compares them, so a sag level above the swell level is
            // imported as it stands.
            modbusProduct.SetRegisterValueByName("nominal_star_volt", GetParameterValue(parameters, "nominal_star_volt"));
            modbusProduct.SetRegisterValueByName("sag_perc_level", GetParameterValue(parameters, "sag_perc_level"));
            modbusProduct.SetRegisterValueByName("swell_perc_level", GetParameterValue(parameters, "swell_perc_level"));
            modbusProduct.SetRegisterValueByName("interrup_perc_level", GetParameterValue(parameters, "interrup_perc_level"));
            // Last of the 34 names, matching the last key in ExportToConfigFile; a new
            // configuration register needs a line here and an entry there.
            modbusProduct.SetRegisterValueByName("min_duration_cutoff", GetParameterValue(parameters, "min_duration_cutoff"));



        }

        /// <summary>
        /// Returns the file's string for paramName, or defaultValue when the key is absent;
        /// defaultValue is null at every call in this class. The deserialized dictionary uses the
        /// default string comparer, so keys must match exactly: "Address" would not find "address".
        /// </summary>
        private static string GetParameterValue(Dictionary<string, string> parameters, string paramName, string defaultValue = null)
        {
            // TryGetValue does not throw for a missing key, only for a null one, and every caller
            // passes a literal name.
            return parameters.TryGetValue(paramName, out string value) ? value : defaultValue;
        }


        /// <summary>
        /// Returns the alarm-table number of the first entry named paramName in the list picked by
        /// mid, or 0 when none matches. For example, ("I", 36) gives 40375, while ("I", 5) gives 0
        /// because myListQEPOWERT only holds "I L1". ("Frequency", any mid) gives 40425, because
        /// both lists hold that name with the same number.
        /// </summary>
        public int getNRegAlarm(string paramName, int mid)
        {
            // Only 36 and 37 pick myListQEPOWERM; every other value, zero and negatives included,
            // picks myListQEPOWERT.
            if (mid == 36 || mid == 37)
            {
                // String == compares ordinally and is case-sensitive, so "v" or "V " does not
                // match "V". Names are unique within each list, so the first match is the only
                // one.
                foreach (var pair in myListQEPOWERM)
                {
                    // Check if the second element of the tuple (name) matches the paramName
                    if (pair.Item2 == paramName)
                    {
                        // If match, return the corresponding number (first element of the tuple)
                        return pair.Item1;
                    }
                }
            } else
            {
                // A name from the other list, such as "V L1 N" with mid 36 or "V" with mid 0,
                // finds nothing here and falls through to the 0 below.
                foreach (var pair in myListQEPOWERT)
                {
                    // Check if the second element of the tuple (name) matches the paramName
                    if (pair.Item2 == paramName)
                    {
                        // If match, return the corresponding number (first element of the tuple)
                        return pair.Item1;
                    }
                }
            }
            //If no match is found, return a default value
            return 0;
        }
        /// <summary>
        /// Inverse of getNRegAlarm: returns the name of the first entry numbered nReg in the list
        /// picked by mid, or an empty string. For example, (40375, 36) gives "I" and (40375, 1)
        /// gives "I L1". (40485, 36) gives "Internal temperature", while (40485, 1) gives ""
        /// because only myListQEPOWERM holds 40485.
        /// </summary>
        public string getNameAlarm(int nReg, int mid)
        {
            // Follows the same 36/37 rule as getNRegAlarm, so one stored number can yield
            // different names depending on mid.
            if (mid == 36 || mid == 37)
            {
                // Numbers are unique within each list, so the scan stops at the only possible
                // match.
                foreach (var pair in myListQEPOWERM)
                {
                    // Check if the first element of the tuple (nReg) matches the nReg
                    if (pair.Item1 == nReg)
                    {
                        // If match, return the corresponding name (second element of the tuple)
                        return pair.Item2;
                    }
                }
            } else
            {
                // Numbers between entries, such as the even 40360 or anything from 40447 to 40465,
                // find nothing and reach the empty-string return below.
                foreach (var pair in myListQEPOWERT)
                {
                    // Check if the first element of the tuple (nReg) matches the nReg
                    if (pair.Item1 == nReg)
                    {
                        // If match, return the corresponding name (second element of the tuple)
                        return pair.Item2;
                    }
                }
            }
            //If no match is found, return a default value
            return "";
        }





        /// <summary>
        /// Assigns new lists to both fields instead of clearing them, so a second call would
        /// replace the references rather than add duplicates. The lookups scan every entry, so they
        /// do not depend on the ascending order used here.
        /// </summary>
        private void createRegAlarm()
        {
            // QEPOWERXT
            myListQEPOWERT = new List<Tuple<int, string>>();
            // 167 entries, all odd and mostly two apart, because each measurement is a float that
            // fills two registers; V L1 N and V L2 N at 40359 and 40361 have their registers at
            // 358 and 360.
            myListQEPOWERT.Add(Tuple.Create(40359, "V L1 N"));
            myListQEPOWERT.Add(Tuple.Create(40361, "V L2 N"));
            myListQEPOWERT.Add(Tuple.Create(40363, "V L3 N"));
            // V STAR AVG takes 40365, between the three star voltages and the line voltages, so V
            // L1 L2 comes at 40367.
            myListQEPOWERT.Add(Tuple.Create(40365, "V STAR AVG"));
            myListQEPOWERT.Add(Tuple.Create(40367, "V L1 L2"));
            myListQEPOWERT.Add(Tuple.Create(40369, "V L2 L3"));
            myListQEPOWERT.Add(Tuple.Create(40371, "V L3 L1"));
            myListQEPOWERT.Add(Tuple.Create(40373, "V LINE AVG"));
            myListQEPOWERT.Add(Tuple.Create(40375, "I L1"));
            myListQEPOWERT.Add(Tuple.Create(40377, "I L2"));
            myListQEPOWERT.Add(Tuple.Create(40379, "I L3"));
            myListQEPOWERT.Add(Tuple.Create(40381, "I N"));
            // I AVG follows I N, so P1 starts at 40385.
            myListQEPOWERT.Add(Tuple.Create(40383, "I AVG"));
            myListQEPOWERT.Add(Tuple.Create(40385, "P1"));
            myListQEPOWERT.Add(Tuple.Create(40387, "P2"));
            myListQEPOWERT.Add(Tuple.Create(40389, "P3"));
            // P SUM closes the P group at 40391; the Q, S and PF groups follow with the same shape
            // of three phases plus one combined entry.
            myListQEPOWERT.Add(Tuple.Create(40391, "P SUM"));
            myListQEPOWERT.Add(Tuple.Create(40393, "Q1"));
            myListQEPOWERT.Add(Tuple.Create(40395, "Q2"));
            myListQEPOWERT.Add(Tuple.Create(40397, "Q3"));
            myListQEPOWERT.Add(Tuple.Create(40399, "Q SUM"));
            myListQEPOWERT.Add(Tuple.Create(40401, "S1"));
            myListQEPOWERT.Add(Tuple.Create(40403, "S2"));
            myListQEPOWERT.Add(Tuple.Create(40405, "S3"));
            myListQEPOWERT.Add(Tuple.Create(40407, "S SUM"));
            myListQEPOWERT.Add(Tuple.Create(40409, "PF1"));
            myListQEPOWERT.Add(Tuple.Create(40411, "PF2"));
            myListQEPOWERT.Add(Tuple.Create(40413, "PF3"));
            // PF 3PH closes the power-factor group at 40415, and CF1 to CF N follow from 40417.
            myListQEPOWERT.Add(Tuple.Create(40415, "PF 3PH"));
            myListQEPOWERT.Add(Tuple.Create(40417, "CF1"));
            myListQEPOWERT.Add(Tuple.Create(40419, "CF2"));
            myListQEPOWERT.Add(Tuple.Create(40421, "CF3"));
            myListQEPOWERT.Add(Tuple.Create(40423, "CF N"));
            // Frequency is a single entry at 40425, the same number myListQEPOWERM uses for it.
            myListQEPOWERT.Add(Tuple.Create(40425, "Frequency"));
            // The peak block covers the same ten channels as harmonicChannels, in the same order,
            // from 40427 to 40445.
            myListQEPOWERT.Add(Tuple.Create(40427, "V L1 N peak"));
            myListQEPOWERT.Add(Tuple.Create(40429, "V L2 N peak"));
            myListQEPOWERT.Add(Tuple.Create(40431, "V L3 N peak"));
            myListQEPOWERT.Add(Tuple.Create(40433, "V L1 L2 peak"));
            myListQEPOWERT.Add(Tuple.Create(40435, "V L2 L3 peak"));
            myListQEPOWERT.Add(Tuple.Create(40437, "V L3 L1 peak"));
            myListQEPOWERT.Add(Tuple.Create(40439, "I L1 peak"));
            myListQEPOWERT.Add(Tuple.Create(40441, "I L2 peak"));
            myListQEPOWERT.Add(Tuple.Create(40443, "I L3 peak"));
            myListQEPOWERT.Add(Tuple.Create(40445, "I N peak"));
            // Jumps from 40445 to 40467, so 40447 to 40465 have no entry, matching the register
            // map's gap between 444 and 466.
            myListQEPOWERT.Add(Tuple.Create(40467, "DPF1"));
            myListQEPOWERT.Add(Tuple.Create(40469, "DPF2"));
            myListQEPOWERT.Add(Tuple.Create(40471, "DPF3"));
            myListQEPOWERT.Add(Tuple.Create(40473, "DPF N"));
            myListQEPOWERT.Add(Tuple.Create(40475, "TAN FI 1"));
            myListQEPOWERT.Add(Tuple.Create(40477, "TAN FI 2"));
            myListQEPOWERT.Add(Tuple.Create(40479, "TAN FI 3"));
            myListQEPOWERT.Add(Tuple.Create(40481, "TAN FI AVG"));
            // Resumes at 40487 after 40481, so with a mid outside 36 and 37 neither lookup reaches
            // 40483 or the temperature at 40485.
            myListQEPOWERT.Add(Tuple.Create(40487, "V L1 N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40489, "V L1 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40491, "V L1 N RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40493, "V L2 N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40495, "V L2 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40497, "V L2 N RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40499, "V L3 N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40501, "V L3 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40503, "V L3 N RMS min"));
            // Each RMS group is three entries (AVG, MAX and min) covering six registers; V STAR
            // AVG gets its own group between V L3 N and the line voltages.
            myListQEPOWERT.Add(Tuple.Create(40505, "V STAR AVG RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40507, "V STAR AVG RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40509, "V STAR AVG RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40511, "V L1 L2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40513, "V L1 L2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40515, "V L1 L2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40517, "V L2 L3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40519, "V L2 L3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40521, "V L2 L3 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40523, "V L3 L1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40525, "V L3 L1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40527, "V L3 L1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40529, "V LINE AVG RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40531, "V LINE AVG RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40533, "V LINE AVG RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40535, "I L1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40537, "I L1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40539, "I L1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40541, "I L2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40543, "I L2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40545, "I L2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40547, "I L3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40549, "I L3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40551, "I L3 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40553, "I N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40555, "I N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40557, "I N RMS min"));
            // I AVG has its own RMS group with no counterpart in myListQEPOWERM, whose "IRMS"
            // names point at the I L1 group from 40535.
            myListQEPOWERT.Add(Tuple.Create(40559, "I AVG RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40561, "I AVG RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40563, "I AVG RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40565, "P1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40567, "P1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40569, "P1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40571, "P2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40573, "P2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40575, "P2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40577, "P3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40579, "P3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40581, "P3 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40583, "P SUM RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40585, "P SUM RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40587, "P SUM RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40589, "Q1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40591, "Q1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40593, "Q1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40595, "Q2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40597, "Q2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40599, "Q2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40601, "Q3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40603, "Q3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40605, "Q3 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40607, "Q SUM RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40609, "Q SUM RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40611, "Q SUM RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40613, "S1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40615, "S1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40617, "S1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40619, "S2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40621, "S2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40623, "S2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40625, "S3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40627, "S3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40629, "S3 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40631, "S SUM RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40633, "S SUM RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40635, "S SUM RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40637, "PF1 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40639, "PF1 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40641, "PF1 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40643, "PF2 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40645, "PF2 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40647, "PF2 RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40649, "PF3 RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40651, "PF3 RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40653, "PF3 RMS min"));
            // The PF SUM group closes the RMS block at 40659, and the numbers continue straight
            // into the time-over-threshold group.
            myListQEPOWERT.Add(Tuple.Create(40655, "PF SUM RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40657, "PF SUM RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40659, "PF SUM RMS min"));
            // Time over threshold, MaxDemand and Time of MaxDemand each come as four entries: the
            // three phases, then the sum.
            myListQEPOWERT.Add(Tuple.Create(40661, "P1 Time over threshold"));
            myListQEPOWERT.Add(Tuple.Create(40663, "P2 Time over threshold"));
            myListQEPOWERT.Add(Tuple.Create(40665, "P3 Time over threshold"));
            myListQEPOWERT.Add(Tuple.Create(40667, "P SUM Time over threshold"));
            myListQEPOWERT.Add(Tuple.Create(40669, "P1 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40671, "P2 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40673, "P3 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40675, "P SUM MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40677, "Time of P1 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40679, "Time of P2 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40681, "Time of P3 MaxDemand"));
            myListQEPOWERT.Add(Tuple.Create(40683, "Time of P SUM MaxDemand"));
            // Three K factor entries, one per phase current; the next number in use, 40697, skips
            // 40691 to 40695.
            myListQEPOWERT.Add(Tuple.Create(40685, "K factor I1"));
            myListQEPOWERT.Add(Tuple.Create(40687, "K factor I2"));
            myListQEPOWERT.Add(Tuple.Create(40689, "K factor I3"));
            // Ten THD entries in the channel order of harmonicChannels, but under shorter names
            // such as "THD V L12" for "V L1 L2", so THD names cannot be built from that array.
            myListQEPOWERT.Add(Tuple.Create(40697, "THD V L1"));
            myListQEPOWERT.Add(Tuple.Create(40699, "THD V L2"));
            myListQEPOWERT.Add(Tuple.Create(40701, "THD V L3"));
            myListQEPOWERT.Add(Tuple.Create(40703, "THD V L12"));
            myListQEPOWERT.Add(Tuple.Create(40705, "THD V L23"));
            myListQEPOWERT.Add(Tuple.Create(40707, "THD V L31"));
            myListQEPOWERT.Add(Tuple.Create(40709, "THD I L1"));
            myListQEPOWERT.Add(Tuple.Create(40711, "THD I L2"));
            myListQEPOWERT.Add(Tuple.Create(40713, "THD I L3"));
            myListQEPOWERT.Add(Tuple.Create(40715, "THD I N"));
            // TDD covers only the three phase currents, so the list ends at 40721 without a
            // neutral entry.
            myListQEPOWERT.Add(Tuple.Create(40717, "TDD I L1"));
            myListQEPOWERT.Add(Tuple.Create(40719, "TDD I L2"));
            myListQEPOWERT.Add(Tuple.Create(40721, "TDD I L3"));

            //QEPOWERXM
            myListQEPOWERM = new List<Tuple<int, string>>();
            // 38 entries with one name per quantity, each numbered like that quantity's first
            // entry in myListQEPOWERT: "V" is 40359 like "V L1 N", and "V peak" is 40427 like "V
            // L1 N peak".
            myListQEPOWERM.Add(Tuple.Create(40359, "V"));
            // "I" takes 40375, the number of I L1; this list has no neutral or average current
            // entry.
            myListQEPOWERM.Add(Tuple.Create(40375, "I"));
            myListQEPOWERM.Add(Tuple.Create(40385, "P"));
            myListQEPOWERM.Add(Tuple.Create(40393, "Q"));
            myListQEPOWERM.Add(Tuple.Create(40401, "S"));
            myListQEPOWERM.Add(Tuple.Create(40409, "PF"));
            // "CF" uses 40417, the CF1 number.
            myListQEPOWERM.Add(Tuple.Create(40417, "CF"));
            myListQEPOWERM.Add(Tuple.Create(40425, "Frequency"));
            myListQEPOWERM.Add(Tuple.Create(40427, "V peak"));
            myListQEPOWERM.Add(Tuple.Create(40439, "I peak"));
            myListQEPOWERM.Add(Tuple.Create(40467, "DPF"));
            // Spelled "TAN Phi" here but "TAN FI 1" in myListQEPOWERT for the same 40475, so a
            // name valid under one mid is unknown under the other.
            myListQEPOWERM.Add(Tuple.Create(40475, "TAN Phi"));
            // The only number here without a myListQEPOWERT entry; it pairs with the "Internal
            // temperature" register at 484.
            myListQEPOWERM.Add(Tuple.Create(40485, "Internal temperature"));
            myListQEPOWERM.Add(Tuple.Create(40487, "V RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40489, "V RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40491, "V RMS min"));
            // Spelled "IRMS" with no space, unlike "V RMS AVG"; names passed to getNRegAlarm must
            // match this spelling exactly.
            myListQEPOWERM.Add(Tuple.Create(40535, "IRMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40537, "IRMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40539, "IRMS min"));
            // From here each RMS name is a letter, " RMS " and AVG, MAX or min, numbered like the
            // phase-1 group in myListQEPOWERT.
            myListQEPOWERM.Add(Tuple.Create(40565, "P RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40567, "P RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40569, "P RMS min"));
            myListQEPOWERM.Add(Tuple.Create(40589, "Q RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40591, "Q RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40593, "Q RMS min"));
            myListQEPOWERM.Add(Tuple.Create(40613, "S RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40615, "S RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40617, "S RMS min"));
            myListQEPOWERM.Add(Tuple.Create(40637, "PF RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40639, "PF RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40641, "PF RMS min"));
            myListQEPOWERM.Add(Tuple.Create(40661, "P Time over threshold"));
            // Written "P Max Demand" with a space, while the next entry and myListQEPOWERT use
            // "MaxDemand".
            myListQEPOWERM.Add(Tuple.Create(40669, "P Max Demand"));
            myListQEPOWERM.Add(Tuple.Create(40677, "Time of P MaxDemand"));
            myListQEPOWERM.Add(Tuple.Create(40685, "K factor"));
            myListQEPOWERM.Add(Tuple.Create(40697, "THD V"));
            myListQEPOWERM.Add(Tuple.Create(40709, "THD I"));
            myListQEPOWERM.Add(Tuple.Create(40717, "TDD I"));


        }
    }
}
