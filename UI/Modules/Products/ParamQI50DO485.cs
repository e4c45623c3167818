/*
 * Holds one device model's Modbus RTU link settings, its configuration values and its live
 * readings, and saves or restores the configuration part as a flat JSON object of string values.
 * ExportToConfigFile writes the link settings and configuration fields under fixed keys.
 * ImportAndSetParametersFromConfigFile reads such a file and assigns each value to the instance
 * passed in, finding each key through GetParameterValue. Keys are written as literals but looked
 * up with nameof, so renaming a property stops it matching files already saved.
 */
using Q_Wiz_04.Resources.Classes;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Newtonsoft.Json;
using System.IO;

namespace Q_Wiz_04.UI.Modules.Products
{
    public class ParamQI50DO485
    {
        public int MID { get; set; } = 4;
        /// <summary>
        /// Created with the object, so export can read its members right away, and import writes
        /// into the target's existing settings object instead of replacing it.
        /// </summary>
        public ModbusRTUSetting ModbusRTUSetting { get; set; } = new ModbusRTUSetting();
        public int delay { get; set; }
        public float inputBeginScale { get; set; }
        public float inputEndScale { get; set; }  
        public int numSample { get; set; }   
        public int filter { get; set; }
        public int cutOff { get; set; }
        public int confReg { get; set; }
        public int alarmHyst { get; set; }
        public int alarmDelay { get; set; }
        public int alarmLowThresh { get; set; }
        public int alarmHighThresh { get; set; }

        /// <summary>
        /// From here down the members are readings and status flags, which neither export nor
        /// import touches.
        /// </summary>
        public int temp { get; set; }  
        public int digout { get; set; }
        public float rms { get; set; }
        public int outVolt { get; set; }
        public float totalizer { get; set; }
        public float maxCurr { get; set; }  
        public float minCurr { get; set; }   
        public bool errSettFlash { get; set; }
        public bool errCalFlash { get; set; }
        public bool errOverRange { get; set; }
        public bool errUnderRange { get; set; }

        public void ExportToConfigFile(string filePath)
        {
            // Each value is saved as ToString text. Enums are saved as their names, so Parity.Even
            // becomes "Even". Floats use the current culture, so 0.5 may be saved as "0,5".
            Dictionary<string, string> configData = new Dictionary<string, string>
            {
                { "parity", ModbusRTUSetting.parity.ToString() }, { "baudrate", ModbusRTUSetting.baudrate.ToString() }, { "stopBits", ModbusRTUSetting.stopBits.ToString() }, {"dataBits", ModbusRTUSetting.dataBits.ToString() }, {"slaveID", ModbusRTUSetting.slaveID.ToString() }, {"delay", delay.ToString()}, {"inputBeginScale", inputBeginScale.ToString()}, {"inputEndScale", inputEndScale.ToString()},
                {"confReg", confReg.ToString()}, {"alarmHyst", alarmHyst.ToString()}, {"alarmDelay", alarmDelay.ToString()}, {"alarmLowThresh", alarmLowThresh.ToString()}, {"alarmHighThresh", alarmHighThresh.ToString()}, {"numSample", numSample.ToString() }, {"filter", filter.ToString()}, {"cutOff", cutOff.ToString()}
            };
            string jsonData = JsonConvert.SerializeObject(configData, Formatting.Indented);
            // Overwrites any file already at the path.
            File.WriteAllText(filePath, jsonData);
        }
        /// <summary>
        /// Assigns to instance, not this; this only supplies key names through nameof. Float fields
        /// parse correctly only under the same number format the file was written with.
        /// </summary>
        public void ImportAndSetParametersFromConfigFile(string filePath, ParamQI50DO485 instance)
        {
            string fileContent = File.ReadAllText(filePath);
            var configData = JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent);

            // A missing key gives null. That value, and the names Mark and Space that
            // Parity.ToString can also produce, all fall to the default branch and become None.
            string text = GetParameterValue(configData, nameof(ModbusRTUSetting.parity));
            switch (text)
            {
                case "None":
                    instance.ModbusRTUSetting.parity = Parity.None;
                    break;
                case "Odd":
                    instance.ModbusRTUSetting.parity = Parity.Odd;
                    break;
                case "Even":
                    instance.ModbusRTUSetting.parity = Parity.Even;
                    break;
                default:
                    instance.ModbusRTUSetting.parity = Parity.None; // Default value
                    break;
            }

            text = "";
            // StopBits.OnePointFive is saved as "OnePointFive", matches no case, and is read back
            // as One, as is a missing key.
            text = GetParameterValue(configData, nameof(ModbusRTUSetting.stopBits));
            switch (text)
            {
                case "One":
                    instance.ModbusRTUSetting.stopBits = StopBits.One;
                    break;
                case "Two":
                    instance.ModbusRTUSetting.stopBits = StopBits.Two;
                    break;
                case "None":
                    instance.ModbusRTUSetting.stopBits = StopBits.None;
                    break;
                default:
                    instance.ModbusRTUSetting.stopBits = StopBits.One; // Default value
                    break;
            }

            // A missing key gives null, which Convert turns into 0. Text that is not a number
            // throws FormatException partway through, and fields already assigned keep their new
            // values.
            instance.ModbusRTUSetting.baudrate = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.baudrate)));
            instance.ModbusRTUSetting.dataBits = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.dataBits)));
            // Only 0 to 255 convert; "300" throws OverflowException.
            instance.ModbusRTUSetting.slaveID = Convert.ToByte(GetParameterValue(configData, nameof(ModbusRTUSetting.slaveID)));
            instance.delay = Convert.ToInt32(GetParameterValue(configData, nameof(delay)));
            instance.inputBeginScale = Convert.ToSingle(GetParameterValue(configData, nameof(inputBeginScale)));
            instance.inputEndScale = Convert.ToSingle(GetParameterValue(configData, nameof(inputEndScale)));
            instance.confReg = Convert.ToInt32(GetParameterValue(configData, nameof(confReg)));
            instance.alarmHyst = Convert.ToInt32(GetParameterValue(configData, nameof(alarmHyst)));
            instance.alarmDelay = Convert.ToInt32(GetParameterValue(configData, nameof(alarmDelay)));
            instance.alarmLowThresh = Convert.ToInt32(GetParameterValue(configData, nameof(alarmLowThresh)));
            instance.alarmHighThresh = Convert.ToInt32(GetParameterValue(configData, nameof(alarmHighThresh)));
            instance.numSample = Convert.ToInt32(GetParameterValue(configData, nameof(numSample)));
            instance.filter = Convert.ToInt32(GetParameterValue(configData, nameof(filter)));
            instance.cutOff = Convert.ToInt32(GetParameterValue(configData, nameof(cutOff)));

        }

        /// <summary>
        /// Returns defaultValue (null unless given) when the key is absent; no caller here passes
        /// one.
        /// </summary>
        private static string GetParameterValue(Dictionary<string, string> parameters, string paramName, string defaultValue = null)
        {
            return parameters.TryGetValue(paramName, out string value) ? value : defaultValue;
        }
    }
}
