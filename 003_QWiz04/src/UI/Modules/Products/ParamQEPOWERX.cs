using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using EasyModbus;
using Newtonsoft.Json;
using Q_Wiz_04.Resources.Classes;
using System;
using System.Collections.Generic;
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
    }
}
