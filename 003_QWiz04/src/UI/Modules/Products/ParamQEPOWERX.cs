using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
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
        public ModbusRtuDevice tempProd;
        private MainView mainForm = null;
        public ModbusProduct modbusProduct = null;
        public List<Tuple<int, string>> myListQEPOWERT = new List<Tuple<int, string>>();
        public List<Tuple<int, string>> myListQEPOWERM = new List<Tuple<int, string>>();
        public ParamQEPOWERX(Form callingForm, ModbusRtuDevice connDevice)
        {
            // The as cast leaves mainForm null, without throwing, when callingForm is not a
            // MainView, so later uses must allow for null.
            mainForm = callingForm as MainView;
            tempProd = connDevice;
            registerProduct();
            createRegAlarm();
        }


        /// <summary>
        /// Saves the current register values as an indented JSON object of name/value strings.
        /// File.WriteAllText creates the file or overwrites an existing one. Each value is stored
        /// exactly as GetRegisterValueByName returns it.
        /// </summary>
        public void ExportToConfigFile(string filePath)
        {
            // The JSON property names are the register names passed to GetRegisterValueByName.
            // ImportAndSetParametersFromConfigFile reads back the same 34 names, so a register
            // added or renamed here has to change there too, or it will not survive a save and
            // load. The collection initializer calls Add, so a repeated key throws
            // ArgumentException.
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
        /// The file is read and parsed before any register is set, so a read or parse failure
        /// throws and leaves every register as it was. Any name that is missing from the file
        /// reaches SetRegisterValueByName as null through GetParameterValue. Keys in the file that
        /// are not listed below are ignored.
        /// </summary>
        public void ImportAndSetParametersFromConfigFile(string filePath, ParamQEPOWERX instance)
        {

            // Read JSON from file
            string json = File.ReadAllText(filePath);

            // Deserialize JSON to dictionary
            Dictionary<string, string> parameters = JsonConvert.DeserializeObject<Dictionary<string, string>>(json);

            // Registers are set one at a time in the same order that ExportToConfigFile writes
            // them. If a call throws partway through, the registers before it have already been
            // set and the ones after it have not.
            modbusProduct.SetRegisterValueByName("address", GetParameterValue(parameters, "address"));
            modbusProduct.SetRegisterValueByName("delay", GetParameterValue(parameters, "delay"));
            modbusProduct.SetRegisterValueByName("baudrate", GetParameterValue(parameters, "baudrate"));
            modbusProduct.SetRegisterValueByName("parity", GetParameterValue(parameters, "parity"));
            modbusProduct.SetRegisterValueByName("conf_flag", GetParameterValue(parameters, "conf_flag"));
            modbusProduct.SetRegisterValueByName("led_settings", GetParameterValue(parameters, "led_settings"));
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

            modbusProduct.SetRegisterValueByName("second_mean_rms", GetParameterValue(parameters, "second_mean_rms"));
            modbusProduct.SetRegisterValueByName("second_max_rms", GetParameterValue(parameters, "second_max_rms"));
            modbusProduct.SetRegisterValueByName("second_min_rms", GetParameterValue(parameters, "second_min_rms"));
            modbusProduct.SetRegisterValueByName("energy_unit_factor", GetParameterValue(parameters, "energy_unit_factor"));
            modbusProduct.SetRegisterValueByName("volt_unbalance_setpoint", GetParameterValue(parameters, "volt_unbalance_setpoint"));
            modbusProduct.SetRegisterValueByName("phase_cust_conf", GetParameterValue(parameters, "phase_cust_conf"));
            modbusProduct.SetRegisterValueByName("alarm_delay", GetParameterValue(parameters, "alarm_delay"));
            modbusProduct.SetRegisterValueByName("alarm_reg_start_addr", GetParameterValue(parameters, "alarm_reg_start_addr"));
            modbusProduct.SetRegisterValueByName("alarm_trip_value", GetParameterValue(parameters, "alarm_trip_value"));
            modbusProduct.SetRegisterValueByName("alarm_hyster", GetParameterValue(parameters, "alarm_hyster"));
            modbusProduct.SetRegisterValueByName("alarm_trip_value_2", GetParameterValue(parameters, "alarm_trip_value_2"));
            modbusProduct.SetRegisterValueByName("power_thresh_exceeding", GetParameterValue(parameters, "power_thresh_exceeding"));
            modbusProduct.SetRegisterValueByName("nominal_star_volt", GetParameterValue(parameters, "nominal_star_volt"));
            modbusProduct.SetRegisterValueByName("sag_perc_level", GetParameterValue(parameters, "sag_perc_level"));
            modbusProduct.SetRegisterValueByName("swell_perc_level", GetParameterValue(parameters, "swell_perc_level"));
            modbusProduct.SetRegisterValueByName("interrup_perc_level", GetParameterValue(parameters, "interrup_perc_level"));
            modbusProduct.SetRegisterValueByName("min_duration_cutoff", GetParameterValue(parameters, "min_duration_cutoff"));



        }

        /// <summary>
        /// Returns defaultValue, which is null unless a caller supplies one, when paramName is
        /// absent. No call in this class passes a default, so a missing key always comes back as
        /// null.
        /// </summary>
        private static string GetParameterValue(Dictionary<string, string> parameters, string paramName, string defaultValue = null)
        {
            return parameters.TryGetValue(paramName, out string value) ? value : defaultValue;
        }


        /// <summary>
        /// Finds the alarm register address for a measurement name. Names are compared with ==,
        /// which is an exact, case-sensitive ordinal match, so "V RMS min" matches and "V RMS MIN"
        /// does not. The first match in list order wins. The method returns 0 when nothing matches,
        /// and 0 is in neither table. createRegAlarm must have filled both lists first, or the
        /// foreach throws NullReferenceException on the null list.
        /// </summary>
        public int getNRegAlarm(string paramName, int mid)
        {
            // Only mid 36 and 37 select the single-phase table. Every other value, including one
            // that matches no model, falls through to the three-phase table. getNameAlarm makes
            // the same test, so a change to the set of single-phase ids has to go into both
            // methods.
            if (mid == 36 || mid == 37)
            {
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
                // This branch also handles mids that belong to no known model, so an unexpected
                // mid gets three-phase names instead of an error.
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
        /// This is the reverse of getNRegAlarm. It returns "" when the address is not in the chosen
        /// table, so passing it the 0 that getNRegAlarm gives for an unknown name also yields "".
        /// One address can carry different names in the two tables. For example, 40359 is "V L1 N"
        /// under a three-phase mid and "V" under mid 36 or 37. A stored address therefore resolves
        /// under either model, while a stored name resolves only under the model it came from.
        /// </summary>
        public string getNameAlarm(int nReg, int mid)
        {
            if (mid == 36 || mid == 37)
            {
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
                // As in getNRegAlarm, an unexpected mid is looked up in the three-phase table.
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
        /// Each call creates both lists from scratch, so calling it again replaces the entries
        /// instead of adding duplicates. Within each table every address and every name appears
        /// once, which keeps the two lookups exact inverses. If an entry were duplicated, the later
        /// copy could never be returned, because both lookups stop at the first match.
        /// </summary>
        private void createRegAlarm()
        {
            // QEPOWERXT
            myListQEPOWERT = new List<Tuple<int, string>>();
            // Addresses rise in steps of 2, for example 40359, 40361, 40363. The list skips
            // 40447–40465, 40483–40485 and 40691–40695, so those addresses map to no name here.
            myListQEPOWERT.Add(Tuple.Create(40359, "V L1 N"));
            myListQEPOWERT.Add(Tuple.Create(40361, "V L2 N"));
            myListQEPOWERT.Add(Tuple.Create(40363, "V L3 N"));
            myListQEPOWERT.Add(Tuple.Create(40365, "V STAR AVG"));
            myListQEPOWERT.Add(Tuple.Create(40367, "V L1 L2"));
            myListQEPOWERT.Add(Tuple.Create(40369, "V L2 L3"));
            myListQEPOWERT.Add(Tuple.Create(40371, "V L3 L1"));
            myListQEPOWERT.Add(Tuple.Create(40373, "V LINE AVG"));
            myListQEPOWERT.Add(Tuple.Create(40375, "I L1"));
            myListQEPOWERT.Add(Tuple.Create(40377, "I L2"));
            myListQEPOWERT.Add(Tuple.Create(40379, "I L3"));
            myListQEPOWERT.Add(Tuple.Create(40381, "I N"));
            myListQEPOWERT.Add(Tuple.Create(40383, "I AVG"));
            myListQEPOWERT.Add(Tuple.Create(40385, "P1"));
            myListQEPOWERT.Add(Tuple.Create(40387, "P2"));
            myListQEPOWERT.Add(Tuple.Create(40389, "P3"));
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
            myListQEPOWERT.Add(Tuple.Create(40415, "PF 3PH"));
            myListQEPOWERT.Add(Tuple.Create(40417, "CF1"));
            myListQEPOWERT.Add(Tuple.Create(40419, "CF2"));
            myListQEPOWERT.Add(Tuple.Create(40421, "CF3"));
            myListQEPOWERT.Add(Tuple.Create(40423, "CF N"));
            myListQEPOWERT.Add(Tuple.Create(40425, "Frequency"));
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
            myListQEPOWERT.Add(Tuple.Create(40467, "DPF1"));
            myListQEPOWERT.Add(Tuple.Create(40469, "DPF2"));
            myListQEPOWERT.Add(Tuple.Create(40471, "DPF3"));
            myListQEPOWERT.Add(Tuple.Create(40473, "DPF N"));
            myListQEPOWERT.Add(Tuple.Create(40475, "TAN FI 1"));
            myListQEPOWERT.Add(Tuple.Create(40477, "TAN FI 2"));
            myListQEPOWERT.Add(Tuple.Create(40479, "TAN FI 3"));
            myListQEPOWERT.Add(Tuple.Create(40481, "TAN FI AVG"));
            myListQEPOWERT.Add(Tuple.Create(40487, "V L1 N RMS AVG"));
            // The statistic suffixes are written "AVG", "MAX" and "min". Because the lookups are
            // case-sensitive, names passed in must keep this exact casing.
            myListQEPOWERT.Add(Tuple.Create(40489, "V L1 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40491, "V L1 N RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40493, "V L2 N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40495, "V L2 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40497, "V L2 N RMS min"));
            myListQEPOWERT.Add(Tuple.Create(40499, "V L3 N RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40501, "V L3 N RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40503, "V L3 N RMS min"));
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
            myListQEPOWERT.Add(Tuple.Create(40655, "PF SUM RMS AVG"));
            myListQEPOWERT.Add(Tuple.Create(40657, "PF SUM RMS MAX"));
            myListQEPOWERT.Add(Tuple.Create(40659, "PF SUM RMS min"));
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
            myListQEPOWERT.Add(Tuple.Create(40685, "K factor I1"));
            myListQEPOWERT.Add(Tuple.Create(40687, "K factor I2"));
            myListQEPOWERT.Add(Tuple.Create(40689, "K factor I3"));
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
            myListQEPOWERT.Add(Tuple.Create(40717, "TDD I L1"));
            myListQEPOWERT.Add(Tuple.Create(40719, "TDD I L2"));
            myListQEPOWERT.Add(Tuple.Create(40721, "TDD I L3"));

            //QEPOWERXM
            myListQEPOWERM = new List<Tuple<int, string>>();
            // The single-phase table reuses the first-phase addresses of the three-phase table
            // under shorter names. For example, 40359 "V" sits where "V L1 N" is, 40375 "I" where
            // "I L1" is, and 40565 "P RMS AVG" where "P1 RMS AVG" is.
            myListQEPOWERM.Add(Tuple.Create(40359, "V"));
            myListQEPOWERM.Add(Tuple.Create(40375, "I"));
            myListQEPOWERM.Add(Tuple.Create(40385, "P"));
            myListQEPOWERM.Add(Tuple.Create(40393, "Q"));
            myListQEPOWERM.Add(Tuple.Create(40401, "S"));
            myListQEPOWERM.Add(Tuple.Create(40409, "PF"));
            myListQEPOWERM.Add(Tuple.Create(40417, "CF"));
            myListQEPOWERM.Add(Tuple.Create(40425, "Frequency"));
            myListQEPOWERM.Add(Tuple.Create(40427, "V peak"));
            myListQEPOWERM.Add(Tuple.Create(40439, "I peak"));
            myListQEPOWERM.Add(Tuple.Create(40467, "DPF"));
            myListQEPOWERM.Add(Tuple.Create(40475, "TAN Phi"));
            // This address appears only in the single-phase table. getNameAlarm(40485, mid)
            // returns "" for any mid other than 36 or 37.
            myListQEPOWERM.Add(Tuple.Create(40485, "Internal temperature"));
            myListQEPOWERM.Add(Tuple.Create(40487, "V RMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40489, "V RMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40491, "V RMS min"));
            myListQEPOWERM.Add(Tuple.Create(40535, "IRMS AVG"));
            myListQEPOWERM.Add(Tuple.Create(40537, "IRMS MAX"));
            myListQEPOWERM.Add(Tuple.Create(40539, "IRMS min"));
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
            myListQEPOWERM.Add(Tuple.Create(40669, "P Max Demand"));
            myListQEPOWERM.Add(Tuple.Create(40677, "Time of P MaxDemand"));
            myListQEPOWERM.Add(Tuple.Create(40685, "K factor"));
            myListQEPOWERM.Add(Tuple.Create(40697, "THD V"));
            myListQEPOWERM.Add(Tuple.Create(40709, "THD I"));
            myListQEPOWERM.Add(Tuple.Create(40717, "TDD I"));


        }
    }
}
