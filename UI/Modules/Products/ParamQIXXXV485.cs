/*
 * Holds a scaling device's Modbus RTU link settings, input and output scale ranges, sampling
 * options and readings, and saves or restores the settings part as a flat JSON object of string
 * values. ExportToConfigFile writes the link settings, delay, both scale pairs and the sampling
 * options under fixed keys. ImportAndSetParametersFromConfigFile reads them back into the instance
 * passed in, using GetParameterValue for every key. Export writes keys as literals and import
 * looks them up with nameof, so the two stay aligned only while the property names match those
 * literals.
 */
using Q_Wiz_04.Resources.Classes;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using Newtonsoft.Json;
using System.IO;

namespace Q_Wiz_04.UI.Modules.Products
{
    public class ParamQIXXXV485
    {
        public int MID { get; set; } = 4;
        /// <summary>
        /// Created with the object so export can read its members at once, and import fills this
        /// existing object.
        /// </summary>
        public ModbusRTUSetting ModbusRTUSetting { get; set; } = new ModbusRTUSetting();
        public int delay { get; set; }
        public float inputBeginScale { get; set; }
        public float inputEndScale { get; set; }
        /// <summary>
        /// The output pair is saved and restored alongside the input pair.
        /// </summary>
        public float outputBeginScale { get; set; }
        public float outputEndScale { get; set; }
        public int numSample { get; set; }
        public int filter { get; set; }
        public int cutOff { get; set; }
        /// <summary>
        /// Readings and error flags from here on are not exported or imported.
        /// </summary>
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
            // Enums are saved by name and floats in the current culture, so a scale of 2.5 may be
            // saved as "2,5".
            Dictionary<string, string> configData = new Dictionary<string, string>
            {
                { "parity", ModbusRTUSetting.parity.ToString() }, { "baudrate", ModbusRTUSetting.baudrate.ToString() }, { "stopBits", ModbusRTUSetting.stopBits.ToString() }, {"dataBits", ModbusRTUSetting.dataBits.ToString() }, {"slaveID", ModbusRTUSetting.slaveID.ToString() }, 
                {"delay", delay.ToString() }, {"inputBeginScale", inputBeginScale.ToString() }, {"inputEndScale", inputEndScale.ToString() },{"outputBeginScale", outputBeginScale.ToString() },{"outputEndScale", outputEndScale.ToString() },
                {"numSample", numSample.ToString() }, {"filter", filter.ToString() }, {"cutOff", cutOff.ToString() }
            };
            string jsonData = JsonConvert.SerializeObject(configData, Formatting.Indented);
            File.WriteAllText(filePath, jsonData);
        }
        /// <summary>
        /// Assigns to instance; this only supplies key names through nameof.
        /// </summary>
        public void ImportAndSetParametersFromConfigFile(string filePath, ParamQIXXXV485 instance)
        {
            string fileContent = File.ReadAllText(filePath);
            var configData = JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent);

            // A missing key, Mark or Space fall to the default branch and give None.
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
            // "OnePointFive" or a missing key fall to the default branch and give One.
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

            // A missing key gives null, which converts to 0. Non-numeric text throws
            // FormatException, and fields already set stay changed.
            instance.ModbusRTUSetting.baudrate = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.baudrate)));
            instance.ModbusRTUSetting.dataBits = Convert.ToInt32(GetParameterValue(configData, nameof(ModbusRTUSetting.dataBits)));
            // Values above 255 throw OverflowException.
            instance.ModbusRTUSetting.slaveID = Convert.ToByte(GetParameterValue(configData, nameof(ModbusRTUSetting.slaveID)));
            instance.delay = Convert.ToInt32(GetParameterValue(configData, nameof(delay)));
            instance.inputBeginScale = Convert.ToSingle(GetParameterValue(configData, nameof(inputBeginScale)));
            instance.inputEndScale = Convert.ToSingle(GetParameterValue(configData, nameof(inputEndScale)));
            instance.outputBeginScale = Convert.ToSingle(GetParameterValue(configData, nameof(outputBeginScale)));
            instance.outputEndScale = Convert.ToSingle(GetParameterValue(configData, nameof(outputEndScale)));
            instance.numSample = Convert.ToInt32(GetParameterValue(configData, nameof(numSample)));
            instance.filter = Convert.ToInt32(GetParameterValue(configData, nameof(filter)));
            instance.cutOff = Convert.ToInt32(GetParameterValue(configData, nameof(cutOff)));

        }

        /// <summary>
        /// Returns defaultValue, null by default, when the key is absent.
        /// </summary>
        private static string GetParameterValue(Dictionary<string, string> parameters, string paramName, string defaultValue = null)
        {
            return parameters.TryGetValue(paramName, out string value) ? value : defaultValue;
        }
    }
}
