/*
 * Connects to a device over serial Modbus RTU or Modbus TCP through one EasyModbus client, reads
 * its identity registers into prodInfo and keeps watching the link. SetRTUSetting creates the
 * modbusClient field, which getMID, getInfo, the monitor loop and the reconnect helpers all read,
 * so it must run before any of them. After a serial connection succeeds it records the settings in
 * connSetting and calls StartMonitoring. The loop then reports the link state through isConnected
 * and calls reconnectIfNotConnected when the link drops, which restarts the loop with a new token
 * source on success. Dispose cancels the current loop and closes the client.
 */
using EasyModbus;
using Q_Wiz_04.Resources.Assets;
using Q_Wiz_04.UI.Modules.Products;
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Q_Wiz_04.Resources.Classes
{
    public class ModbusRtuDevice : IDisposable
    {
        /// <summary>
        /// The connect methods work through modbusClient instead; Dispose closes and disposes this
        /// port when it is set.
        /// </summary>
        public SerialPort _serialPort;
        /// <summary>
        /// Replaced by each SetRTUSetting call and read by most other methods; it is null until the
        /// first call, so getMID, getInfo and the reconnect helpers throw if called before it.
        /// </summary>
        public ModbusClient modbusClient;
        /// <summary>
        /// Task of the latest monitor loop, set by StartMonitoring and awaited by
        /// StopMonitoringAsync.
        /// </summary>
        private Task monitorTask;

        /// <summary>
        /// One shared instance filled in place by getInfo; callers get this same object back, so
        /// fields a later call leaves unset keep their earlier values.
        /// </summary>
        public prodInfo prodInfo = new prodInfo();

        /// <summary>
        /// Copy of the settings from the last successful serial connection, filled by
        /// SetRTUSetting.
        /// </summary>
        public ModbusRTUSetting connSetting = new ModbusRTUSetting();

        /// <summary>
        /// Token source for the current monitor loop; StartMonitoring cancels and replaces it, so
        /// only the newest loop's token is live.
        /// </summary>
        private CancellationTokenSource cancelTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Written only by MonitorConnection on each pass, so it stays false until a loop runs and
        /// can lag a dropped link by up to 5 seconds.
        /// </summary>
        public bool isConnected = false;

        public ModbusRtuDevice()
        {
        }

        /// <summary>
        /// Polls the link every 5 seconds while connected and every 2 seconds while not. Cancelling
        /// the token ends the loop through the TaskCanceledException thrown by Task.Delay. A failed
        /// reconnect leaves the loop running, to try again 2 seconds later.
        /// </summary>
        public async Task MonitorConnection(CancellationToken token)
        {
            try
            {
                while (!token.IsCancellationRequested)
                {
                    if (!modbusClient.Connected)
                    {
                        isConnected = false;
                        Console.WriteLine("Modbus device disconnected, waiting to reconnect...");
                        await Task.Delay(TimeSpan.FromSeconds(2), token);
                        // When this reconnects, it calls StartMonitoring, which cancels this
                        // loop's token and starts another loop with a new token source.
                        reconnectIfNotConnected();
                    }
                    else
                    {
                        isConnected = true;
                        Console.WriteLine("Modbus device is connected");
                        await Task.Delay(TimeSpan.FromSeconds(5), token);
                    }
                }
            }
            catch (TaskCanceledException)
            {
                Console.WriteLine("Monitoring task was cancelled.");
            }
            finally
            {
                Console.WriteLine("Monitoring stopped.");
            }
        }


        /// <summary>
        /// Connects over serial with the COM port, baud rate, parity, stop bits and unit ID from
        /// RTUSetting, trying up to three times, and returns true once the device answers a read of
        /// register 0. The wait form is shown first and closed on success or after the last
        /// failure. dataBits, ipAddress and port are not given to the client but are copied into
        /// connSetting.
        /// </summary>
        public bool SetRTUSetting(ModbusRTUSetting RTUSetting, MainView mainForm)
        {
            bool result = false;
            mainForm.showWaitForm();

            try
            {
                // A new client replaces the previous one on every call, which is closed first; the
                // monitor loop reads this field and so follows the new client.
                modbusClient?.Disconnect();
                modbusClient = new ModbusClient(RTUSetting.COM);
                modbusClient.Baudrate = RTUSetting.baudrate;
                modbusClient.Parity = RTUSetting.parity;
                modbusClient.StopBits = RTUSetting.stopBits;
                modbusClient.UnitIdentifier = RTUSetting.slaveID;

                // Counts failed attempts: only a thrown exception increments it, and a success
                // ends the loop through isCon.
                int reTryCon = 0;
                bool isCon = false;

                while (reTryCon < 3 && !isCon)
                {
                    try
                    {
                        // Closing first makes each attempt open the port afresh, so Connected is
                        // false and Connect runs every time.
                        modbusClient.Disconnect();

                        if (!modbusClient.Connected)
                        {
                            Console.WriteLine($"Attempt {reTryCon + 1}: Trying to connect...");
                            Console.WriteLine("COM: " + modbusClient.SerialPort);
                            Console.WriteLine($"BAUDRATE: {modbusClient.Baudrate}");
                            Console.WriteLine($"PARITY: {modbusClient.Parity}");
                            Console.WriteLine($"STOP BITS: {modbusClient.StopBits}");
                            Console.WriteLine($"ID: {modbusClient.UnitIdentifier}");
                            modbusClient.Connect();

                        }

                        if (modbusClient.Connected)
                        {
                            // The read of register 0 shows the device answers; a timeout or error
                            // here throws into the catch below and counts as a failed attempt,
                            // just like a failed Connect.
                            Console.WriteLine($"Register value: {getMID()}");
                            result = true;

                            mainForm.closeWaitForm();
                            mainForm.comConnected = true;

                            // getInfo reads the identity registers while still inside this
                            // attempt's try, so its errors count as a failed attempt too.
                            getInfo();

                            // Copied field by field, so later changes to the caller's RTUSetting
                            // object do not reach connSetting.
                            connSetting.baudrate = RTUSetting.baudrate;
                            connSetting.parity = RTUSetting.parity;
                            connSetting.stopBits = RTUSetting.stopBits;
                            connSetting.COM = RTUSetting.COM;
                            connSetting.slaveID = RTUSetting.slaveID;
                            connSetting.dataBits = RTUSetting.dataBits;
                            connSetting.ipAddress = RTUSetting.ipAddress;
                            connSetting.port = RTUSetting.port;

                            isCon = true;

                            // Started last, after the settings are stored; it also cancels any
                            // loop left from an earlier connection.
                            StartMonitoring();
                        }
                    }
                    catch
                    {
                        // After the third failed attempt, the port is closed, the error shown and
                        // the connection reported as failed, and the loop condition then stops
                        // further tries.
                        reTryCon++;
                        if (reTryCon >= 3)
                        {
                            result = false;
                            mainForm.comConnected = false;
                            modbusClient.Disconnect();
                            mainForm.closeWaitForm();
                            mainForm.showMessageBoxOKResult("Error", "Cannot connect to the selected configuration", 0);
                        }
                    }
                }
            }
            catch
            {
                modbusClient.Disconnect();
                mainForm.closeWaitForm();
                mainForm.showMessageBoxOKResult("Error", "An unexpected error occurred", 0);
            }
            return result;
        }

        /// <summary>
        /// Connects over Modbus TCP to ipAddress and port with slaveID as the unit ID, in a single
        /// attempt, and returns true only if the device then answers a read of register 0. Unlike
        /// the serial overload it leaves prodInfo, connSetting and the monitor loop as they were.
        /// </summary>
        public bool SetRTUSetting(ModbusRTUSetting RTUSetting, MainView mainForm, bool tcpip)
        {
            bool result = false;
            mainForm.showWaitForm();

            try
            {
                modbusClient?.Disconnect();
                modbusClient = new ModbusClient();
                modbusClient.IPAddress = RTUSetting.ipAddress;
                // A non-numeric string throws FormatException, which ends in the error message
                // below.
                modbusClient.Port = Convert.ToInt32(RTUSetting.port);
                modbusClient.UnitIdentifier = RTUSetting.slaveID;


                modbusClient.Disconnect();

                if (!modbusClient.Connected)
                    modbusClient.Connect();

                Console.WriteLine($"Register value: {getMID()}");
                result = true;

                mainForm.closeWaitForm();
                mainForm.comConnected = true;
            }
            catch
            {
                modbusClient.Disconnect();
                mainForm.closeWaitForm();
                mainForm.showMessageBoxOKResult("Error", "Cannot connect to the selected configuration", 0);
            }
            return result;
        }

        /// <summary>
        /// Each call cancels the earlier loop's token, then creates a fresh token source and task.
        /// Task.Run unwraps the async lambda, so monitorTask completes only when MonitorConnection
        /// returns.
        /// </summary>
        public void StartMonitoring()
        {
            // Cancelling first makes the old loop leave at its current Delay or at its next while
            // check.
            cancelTokenSource.Cancel();
            cancelTokenSource = new CancellationTokenSource();

            // Start the monitoring task
            monitorTask = Task.Run(() => MonitorConnection(cancelTokenSource.Token));
        }

        /// <summary>
        /// Cancels the token source created by the latest StartMonitoring, the only loop still
        /// running. MonitorConnection catches its own cancellation, so awaiting monitorTask
        /// completes without throwing.
        /// </summary>
        public async Task StopMonitoringAsync()
        {
            if (cancelTokenSource != null)
            {
                // Cancel the monitoring task
                cancelTokenSource.Cancel();

                // Wait for the task to complete
                await monitorTask;

                Console.WriteLine("Monitoring task stopped.");
            }
        }

        /// <summary>
        /// Reads the model number from register 0, then firmware from register 1 and an identifier
        /// for prodTar from registers that depend on the model, and returns the shared prodInfo. A
        /// model with no case, or 0 when the client is not connected, changes only MID. A read that
        /// throws ends the method with that exception, and fields set before it keep their new
        /// values.
        /// </summary>
        public prodInfo getInfo()
        {
            prodInfo.MID = getMID();
            int[] buf;
            int[] pro_1;
            int[] pro_2;
            int[] pro_3;

            switch (prodInfo.MID)
            {
                case 4:
                    prodInfo.prodName = "QI-50-V-485";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        // Firmware shows as its decimal digits joined by dots, so a register of
                        // 123 gives "1.2.3"; prodHW is fixed at "0" for this layout.
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());

                    }

                    prodInfo.prodHW = "0";

                    buf = modbusClient.ReadHoldingRegisters(56, 3);

                    if (buf != null)
                    {
                        // prodTar joins registers 56 to 58 as plain decimal, so {12, 3, 45} gives
                        // "12345".
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 16:
                    prodInfo.prodName = "QI-300-V-485";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());

                    }

                    prodInfo.prodHW = "0";

                    buf = modbusClient.ReadHoldingRegisters(56, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 19:
                    prodInfo.prodName = "QI-POWER-485-LV";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        // This layout shows firmware as plain decimal and leaves prodHW as it was.
                        prodInfo.prodFW = buf[0].ToString(); ;

                    }

                    pro_1 = modbusClient.ReadHoldingRegisters(40, 1);
                    pro_2 = modbusClient.ReadHoldingRegisters(49, 1);
                    pro_3 = modbusClient.ReadHoldingRegisters(56, 1);

                    if (buf != null)
                    {
                        // prodTar joins registers 40, 49 and 56 in unpadded hexadecimal, so 0x1A,
                        // 0x2B and 0x3C give "1A2B3C".
                        prodInfo.prodTar = pro_1[0].ToString("X") + pro_2[0].ToString("X") + pro_3[0].ToString("X");

                    }
                    break;
                case 22:
                    prodInfo.prodName = "QI-POWER-485-300-LV";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = buf[0].ToString(); ;

                    }

                    pro_1 = modbusClient.ReadHoldingRegisters(40, 1);
                    pro_2 = modbusClient.ReadHoldingRegisters(49, 1);
                    pro_3 = modbusClient.ReadHoldingRegisters(56, 1);

                    if (buf != null)
                    {
                        prodInfo.prodTar = pro_1[0].ToString("X") + pro_2[0].ToString("X") + pro_3[0].ToString("X");

                    }
                    break;
                case 18:
                    prodInfo.prodName = "QI-POWER-485-300";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = buf[0].ToString(); ;

                    }

                    pro_1 = modbusClient.ReadHoldingRegisters(40, 1);
                    pro_2 = modbusClient.ReadHoldingRegisters(49, 1);
                    pro_3 = modbusClient.ReadHoldingRegisters(56, 1);

                    if (buf != null)
                    {
                        prodInfo.prodTar = pro_1[0].ToString("X") + pro_2[0].ToString("X") + pro_3[0].ToString("X");

                    }
                    break;
                case 48:
                    prodInfo.prodName = "QI-POWER-485-100";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = buf[0].ToString(); ;

                    }

                    pro_1 = modbusClient.ReadHoldingRegisters(40, 1);
                    pro_2 = modbusClient.ReadHoldingRegisters(49, 1);
                    pro_3 = modbusClient.ReadHoldingRegisters(56, 1);

                    if (buf != null)
                    {
                        prodInfo.prodTar = pro_1[0].ToString("X") + pro_2[0].ToString("X") + pro_3[0].ToString("X");

                    }
                    break;
                case 7:
                    prodInfo.prodName = "QI-POWER-485";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = buf[0].ToString(); ;

                    }

                    pro_1 = modbusClient.ReadHoldingRegisters(40, 1);
                    pro_2 = modbusClient.ReadHoldingRegisters(49, 1);
                    pro_3 = modbusClient.ReadHoldingRegisters(56, 1);

                    if (buf != null)
                    {
                        prodInfo.prodTar = pro_1[0].ToString("X") + pro_2[0].ToString("X") + pro_3[0].ToString("X");

                    }
                    break;
                case 23:
                    prodInfo.prodName = "QE-POWER-T-STD";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        // The low byte gives the firmware digits and the high byte the hardware
                        // number: 0x0312 gives firmware "1.8" from 18 and hardware "3".
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        // prodTar joins registers 196 to 198 as decimal, in address order.
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 28:
                    prodInfo.prodName = "QE-POWER-T-PLUS";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 32:
                    prodInfo.prodName = "QE-POWER-T-PRO";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 61:
                    prodInfo.prodName = "QE-POWER-T-NOIA";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 36:
                    prodInfo.prodName = "QE-POWER-M-STD";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 37:
                    prodInfo.prodName = "QE-POWER-M-PLUS";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 15:
                    prodInfo.prodName = "QE-CURRENT-485";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 25:
                    prodInfo.prodName = "QE-CURRENT-485-H";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", (buf[0] & 0xFF).ToString().ToCharArray());
                        prodInfo.prodHW = (buf[0] / 256).ToString();
                    }

                    buf = modbusClient.ReadHoldingRegisters(196, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                case 3:
                    prodInfo.prodName = "QA-POWER-M";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(72, 3);

                    if (buf != null)
                    {
                        // Registers 72 to 74 are joined in reverse, each padded to four digits, so
                        // {1, 23, 456} gives "045600230001".
                        prodInfo.prodTar = buf[2].ToString().PadLeft(4, '0') + buf[1].ToString().PadLeft(4, '0') + buf[0].ToString().PadLeft(4, '0');

                    }
                    break;
                case 33:
                    prodInfo.prodName = "QA-POWER-M-LV";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(72, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[2].ToString().PadLeft(4, '0') + buf[1].ToString().PadLeft(4, '0') + buf[0].ToString().PadLeft(4, '0');

                    }
                    break;
                case 5:
                    prodInfo.prodName = "QA-OMNI";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(2, 2);

                    if (buf != null)
                    {
                        // prodTar joins registers 2 and 3 as decimal, in address order.
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString();

                    }
                    break;
                case 10:
                    prodInfo.prodName = "QA-TEMP";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(2, 2);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString();

                    }
                    break;
                case 11:
                    prodInfo.prodName = "QA-VI";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(2, 2);

                    if (buf != null)
                    {
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString();

                    }
                    break;
                case 9:
                    prodInfo.prodName = "QA-12DI-4DO";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(123, 3);

                    if (buf != null)
                    {
                        // A "20" prefix, then registers 125, 124 and 123 in that order: {7, 8, 9}
                        // read from 123 gives "20987".
                        prodInfo.prodTar = "20" + buf[2].ToString() + buf[1].ToString() + buf[0].ToString();

                    }
                    break;
                case 34:
                    prodInfo.prodName = "QE-8DI";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(123, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = "20" + buf[2].ToString() + buf[1].ToString() + buf[0].ToString();

                    }
                    break;
                case 27:
                    prodInfo.prodName = "QA-8DO";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());
                    }

                    buf = modbusClient.ReadHoldingRegisters(123, 3);

                    if (buf != null)
                    {
                        prodInfo.prodTar = "20" + buf[2].ToString() + buf[1].ToString() + buf[0].ToString();

                    }
                    break;
                case 50:
                    prodInfo.prodName = "QI-50-DO-485";

                    buf = modbusClient.ReadHoldingRegisters(1, 1);
                    if (buf != null)
                    {
                        prodInfo.prodFW = string.Join(".", buf[0].ToString().ToCharArray());

                    }

                    prodInfo.prodHW = "0";

                    buf = modbusClient.ReadHoldingRegisters(33, 3);

                    if (buf != null)
                    {
                        // prodTar joins registers 33 to 35 as decimal, in address order.
                        prodInfo.prodTar = buf[0].ToString() + buf[1].ToString() + buf[2].ToString();

                    }
                    break;
                // Unknown models leave every field except MID as an earlier call left it.
                default:
                    break;
            }
            return prodInfo;
        }
        /// <summary>
        /// Returns holding register 0 while connected and 0 otherwise, which getInfo matches to no
        /// model. Read errors are not caught here and reach the caller.
        /// </summary>
        public int getMID()
        {
            int mid = 0;
            if (modbusClient.Connected)
            {
                var inputRegister = 0x00;
                var noOfRegisters = 0x01;

                var registerVal = modbusClient.ReadHoldingRegisters(inputRegister, noOfRegisters);
                mid = registerVal[0];
            }
            return mid;
        }

        /// <summary>
        /// Returns true at once while the client is still connected; otherwise it tries
        /// modbusClientConnect and, on success, restarts monitoring.
        /// </summary>
        public bool reconnectIfNotConnected()
        {
            bool result = false;

            if (!modbusClient.Connected)
            {

                Console.WriteLine("Product not connected, trying on reconnecting");

                if (modbusClientConnect())
                {

                    Console.WriteLine("Reconnected");
                    // When this runs from MonitorConnection, the calling loop then finds its token
                    // cancelled at the while check and ends without a TaskCanceledException, while
                    // the fresh loop takes over.
                    StartMonitoring();
                    result = true;
                }
                else
                {
                    Console.WriteLine("Failed on reconnection");
                }
                

            }
            else
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Connect is tried only when the client's serial port name is among the names the system
        /// currently lists; otherwise it returns false without calling Connect. It also returns
        /// false when Connect throws, for example on a port that is listed but cannot be opened.
        /// </summary>
        private bool modbusClientConnect()
        {
            bool result = false;

            string[] ports = SerialPort.GetPortNames();

            if (!ports.Contains(modbusClient.SerialPort))
            {
                Console.WriteLine($"COM port {modbusClient.SerialPort} not found. Connection aborted.");
                return false;
            }

            try
            {
                modbusClient.Connect();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"COM port {modbusClient.SerialPort} cannot be opened: {ex.Message}");
            }

            // Success is judged by Connected after the attempt, not by the absence of an
            // exception.
            if (modbusClient.Connected)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Stops the monitor loop and closes the client, and the serial port when one was set.
        /// </summary>
        public void Dispose()
        {
            cancelTokenSource.Cancel();
            modbusClient?.Disconnect();
            _serialPort?.Close();
            _serialPort?.Dispose();
        }
    }


    /// <summary>
    /// One settings type serves both transports: COM, baudrate, dataBits, parity and stopBits for
    /// serial, ipAddress and port for TCP, and slaveID for both.
    /// </summary>
    public class ModbusRTUSetting
    {
        public string COM;
        public int baudrate;
        public int dataBits;
        public Parity parity;
        public StopBits stopBits;
        public Byte slaveID;
        public string ipAddress;
        public string port;

        /// <summary>
        /// Compares all eight fields by value, strings included. It overloads object.Equals rather
        /// than overriding it, so == and collections still compare references.
        /// </summary>
        public bool Equals(ModbusRTUSetting other)
        {
            if (other == null) return false;

            if (COM != other.COM) return false;
            if (baudrate != other.baudrate) return false;
            if (dataBits != other.dataBits) return false;
            if (parity != other.parity) return false;
            if (stopBits != other.stopBits) return false;
            if (slaveID != other.slaveID) return false;
            if (ipAddress != other.ipAddress) return false;
            if (port != other.port) return false;

            return true;
        }
    }
}
