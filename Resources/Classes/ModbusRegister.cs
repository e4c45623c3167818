/*
 * Holds one register's Name, Address, DataType and RW, fixed by the constructor, plus DefValue and
 * a Value that callers set later; Value starts null.
 */
namespace Q_Wiz_04.Resources.Classes
{
    public class ModbusRegister
    {
        public string Name { get; }
        public int Address { get; }
        public string DataType { get; }
        public string Value { get; set; }
        public string RW { get; }
        public string DefValue { get; set; }

        public ModbusRegister(string name, int address, string dataType, string rW, string defValue)
        {
            Name = name;
            Address = address;
            DataType = dataType;
            RW = rW;
            DefValue = defValue;
        }
    }
}
