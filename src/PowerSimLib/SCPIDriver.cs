using System;
using System.Globalization;
using System.IO.Ports;
using log4net;
using ProgrammablePowerSupply.Utils;

namespace ProgrammablePowerSupply.PowerSimLib
{
    /// <summary>
    /// The link to the supply over its serial port. As a real-time job it polls the readings and
    /// the status of both channels into the info it serves. The UI thread, the job thread and the
    /// sequence task all use the port, so each exchange holds the port's lock.
    /// </summary>
    public class SCPIDriver : RealTimeJob
    {
        public SerialPort SerialPort
        {
            get
            {
                return serialPort;
            }
        }

        public bool IsOpen
        {
            get
            {
                return serialPort.IsOpen;
            }
        }

        /// <summary>
        /// True while its job runs.
        /// </summary>
        public bool Running
        {
            get
            {
                return Status == TaskStatus.Running;
            }
        }

        public SCPIDriver(ProgrammablePowerSupplyInfo info)
        {
            this.info = info;
            serialPort = new SerialPort(info.PortName, info.BaudRate);
            serialPort.NewLine = "\n";
            serialPort.ReadTimeout = 1000;
            serialPort.WriteTimeout = 1000;
            Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        public override bool prepare()
        {
            try
            {
                lock (serialPort)
                {
                    if (!serialPort.IsOpen)
                        serialPort.Open();
                }
                Console.WriteLine("Connected to " + serialPort.PortName);
                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(string.Format("Can not open {0}: {1}", serialPort.PortName, ex.Message));
                return false;
            }
        }

        public override void Stop()
        {
            base.Stop();
            lock (serialPort)
            {
                if (serialPort.IsOpen)
                    serialPort.Close();
            }
        }

        /// <summary>
        /// Reads VOUT and IOUT of both channels, then the status, then logs the readings.
        /// </summary>
        public override void run()
        {
            for (int i = 0; i < 2; i++)
            {
                info.Devices[i].VOUT.Add(double.Parse(Query("VOUT" + (i + 1) + "?"), CultureInfo.InvariantCulture));
                info.Devices[i].IOUT.Add(double.Parse(Query("IOUT" + (i + 1) + "?"), CultureInfo.InvariantCulture));
            }
            ReadStatus();
            info.SaveDataToCsv();
        }

        /// <summary>
        /// Sends a channel's voltage and current together. CH2 sets channel 2; CH1, SER and PARA
        /// set channel 1, the master while the supply tracks.
        /// </summary>
        public void SetChannelValue(SetType type, double voltage, double current, bool both)
        {
            int channel = type == SetType.CH2 ? 2 : 1;
            lock (serialPort)
            {
                serialPort.WriteLine(string.Format(CultureInfo.InvariantCulture, "VSET{0}:{1:0.000}", channel, voltage));
                serialPort.WriteLine(string.Format(CultureInfo.InvariantCulture, "ISET{0}:{1:0.000}", channel, current));
            }
        }

        /// <summary>
        /// Turns the output on or off, then reads the status back into info.OutPut.
        /// </summary>
        public void OutPut(bool on)
        {
            lock (serialPort)
            {
                serialPort.WriteLine(on ? "OUT1" : "OUT0");
            }
            ReadStatus();
        }

        /// <summary>
        /// STATUS? answers 8 characters, character i being bit i: bit 0 CH1 and bit 1 CH2 (0 CC,
        /// 1 CV), bits 2 and 3 the tracking ("01" independent, "11" series, "10" parallel), bit 6
        /// the output.
        /// </summary>
        private void ReadStatus()
        {
            string status = Query("STATUS?");
            info.Devices[0].WorkingMode = status[0] == '1' ? WorkingMode.CV : WorkingMode.CC;
            info.Devices[1].WorkingMode = status[1] == '1' ? WorkingMode.CV : WorkingMode.CC;
            info.SER = status[2] == '1' && status[3] == '1';
            info.PARA = status[2] == '1' && status[3] == '0';
            info.OutPut = status[6] == '1';
        }

        private string Query(string command)
        {
            lock (serialPort)
            {
                serialPort.DiscardInBuffer();
                serialPort.WriteLine(command);
                return StringHelper.RemoveNewLine(serialPort.ReadLine());
            }
        }

        private readonly ProgrammablePowerSupplyInfo info;
        private readonly SerialPort serialPort;
    }
}
