/*
 * Holds a power-measuring device's Modbus RTU link settings, working parameters, measured values
 * and status flags, and saves or restores the link settings plus the working parameters as a flat
 * JSON object of string values. ExportToConfigFile builds that object under fixed keys and writes
 * it to disk. ImportAndSetParametersFromConfigFile reads it back and assigns each value to the
 * instance passed in, using GetParameterValue for every lookup. Keys are written as literals but
 * looked up with nameof, so a renamed member no longer matches saved files.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Newtonsoft.Json;
using System.IO;
using Q_Wiz_04.Resources.Classes;

namespace Q_Wiz_04.UI.Modules.Products
{
    public class ParamQIPOWERXXX485
    {
        // Modbus device data
        public int MID { get; set; } = 7;
        public int FW_version = -1;
        public string MachineID_versionName = "";
        public int MachineID_version = 0;

        // Modbus Communications Setting
        public ModbusRTUSetting ModbusRTUSetting { get; set; } = new ModbusRTUSetting();
        public int delay { get; set; }
        // Working parameters
        public int measMode;
        public int avg;
        public int flashSave;
        public int currFreq;
        public int filter;
        public int numMeas;
        public float inVRatio;
        public float inCRatio;
        public int currThresh;
        public int powThresh;

        // Measured parameters
        public float vMin;
        public float vMax;
        public float vMeas;
        public float vPeak;
        public float cMin;
        public float cMax;
        public float cMeas;
        public float cPeak;
        public float acPowerMin;
        public float acPowerMax;
        public float acPowerMeas;
        public float reacPowerMin;
        public float reacPowerMax;
        public float reacPowerMeas;
        public float appPowerMin;
        public float appPowerMax;
        public float appPowerMeas;
        public float cosPhiMin;
        public float cosPhiMax;
        public float cosPhiMeas;
        public float freqMin;
        public float freqMax;
        public float freqMeas;
        public float thdMin;
        public float thdMax;
        public float thdMeas;
        public float energy;
        public float posEnergy;
        public float negEnergy;

        public bool flashSetting;
        public bool flashCalibration;
        public bool vOverRange;
        public bool vUnderRange;
        public bool iOverRange;
        public bool iUnderRange;
        public bool errStartEnergy;
        public bool acDetecting;

        public void ExportToConfigFile(string filePath)
        {
            Dictionary<string, string> configData = new Dictionary<string, string>
            {
                { "parity", ModbusRTUSetting.parity.ToString()}, { "baudrate", ModbusRTUSetting.baudrate.ToString()}, { "stopBits", ModbusRTUSetting.stopBits.ToString()}, {"dataBits", ModbusRTUSetting.dataBits.ToString()}, {"slaveID", ModbusRTUSetting.slaveID.ToString()},
                { "delay", delay.ToString() },{ "measMode", measMode.ToString() },{ "flashSave", flashSave.ToString() },{ "currFreq", currFreq.ToString() }, { "filter", filter.ToString() }, { "numMeas", numMeas.ToString() }, { "inVRatio", inVRatio.ToString() }, 
                { "inCRatio", inCRatio.ToString() }, {"currThresh", currThresh.ToString() }, {"powThresh", powThresh.ToString() }
            };

            string jsonData = JsonConvert.SerializeObject(configData, Formatting.Indented);
            // Replaces any existing file at the path.
            File.WriteAllText(filePath, jsonData);
        }

        /// <summary>
        /// Values go into instance; this only provides key names, so a caller may pass this or
        /// another object.
        /// </summary>
        public void ImportAndSetParametersFromConfigFile(string filePath, ParamQIPOWERXXX485 instance)
        {
            string fileContent = File.ReadAllText(filePath);
            // The file must be a JSON object; each value is held as a string before conversion.
            var configData = JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent);

            // A missing key gives null. That value, and Mark or Space, fall to the default branch
            // and become None.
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
            // "OnePointFive" and a missing key both land in the default branch and become One.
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

            // A missing key gives null, which Convert maps to 0. Unparsable text throws
            // FormatException and leaves earlier fields already changed.
            instance.ModbusRTUSetting.baudrate = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.baudrate)));
            instance.ModbusRTUSetting.dataBits = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.dataBits)));
            // Only 0 to 255 convert; larger numbers throw OverflowException.
            instance.ModbusRTUSetting.slaveID = Convert.ToByte(GetParameterValue(configData, nameof(ModbusRTUSetting.slaveID)));
            // nameof(this.delay) is "delay", the same key the export writes.
            instance.delay = Convert.ToInt32(GetParameterValue(configData, nameof(this.delay)));
            instance.measMode = Convert.ToInt32(GetParameterValue(configData, nameof(this.measMode)));
            instance.flashSave = Convert.ToInt32(GetParameterValue(configData, nameof(this.flashSave)));
            instance.currFreq = Convert.ToInt32(GetParameterValue(configData, nameof(this.currFreq)));
            instance.filter = Convert.ToInt32(GetParameterValue(configData, nameof(this.filter)));
            instance.numMeas = Convert.ToInt32(GetParameterValue(configData, nameof(this.numMeas)));
            // Parses with the current culture, so a file saved as "1,5" reads differently where
            // the decimal separator is a point.
            instance.inVRatio = Convert.ToSingle(GetParameterValue(configData, nameof(this.inVRatio)));
            instance.inCRatio = Convert.ToSingle(GetParameterValue(configData, nameof(this.inCRatio)));
            instance.currThresh = Convert.ToInt32(GetParameterValue(configData, nameof(this.currThresh)));
            instance.powThresh = Convert.ToInt32(GetParameterValue(configData, nameof(this.powThresh)));
        }

        /// <summary>
        /// Returns the stored text, or defaultValue (null by default) when the key is absent.
        /// </summary>
        private static string GetParameterValue(Dictionary<string, string> parameters, string paramName, string defaultValue = null)
        {
            return parameters.TryGetValue(paramName, out string value) ? value : defaultValue;
        }
    }
}
