/*
 * Holds the connection settings and live state of a programmable power supply, with its
 * measurement channels. Properties without XmlIgnore (port, baud rate, interval, sequence range,
 * splitter positions, devices) are persisted by XmlSerializer, and the driver, step list and
 * status flags start from their defaults after loading. SampleChannel keeps the latest reading
 * plus a queue of timestamped readings that its Values getter drains, and Channel adds a set-point
 * that raises a Dirty flag. SaveDataToCsv appends one row of both devices' current and voltage to
 * a per-day CSV file.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using log4net.Config;

namespace ProgrammablePowerSupply.PowerSimLib
{
    [Serializable]
    public class ProgrammablePowerSupplyInfo
    {
        [XmlIgnore]
        public SCPIDriver Driver
        {
            get
            {
                // Check lost connection and recovery
                if (driver != null && driver.SerialPort != null && !driver.SerialPort.IsOpen)
                {
                    // Only an existing but closed port is touched: the stored name and rate are
                    // copied onto it so a later open uses the current settings. A null driver or
                    // port is returned as is, and the getter never opens the port itself.
                    driver.SerialPort.PortName = port;
                    driver.SerialPort.BaudRate = BaudRate;
                }
                return driver;
            }
            set
            {
                driver = value;
            }
        }
        public string PortName
        {
            get
            {
                return port;
            }
            set
            {
                port = value;
            }
        }

        public int BaudRate
        {
            get
            {
                return rate;
            }
            set
            {
                rate = value;
            }
        }
        public int Interval
        {
            get
            {
                return interval;
            }
            set
            {
                interval = value;
            }
        }

        public string SequencingDataPath
        {
            get
            {
                return sequenceDataPath;
            }
            set
            {
                sequenceDataPath = value;
            }
        }

        [XmlIgnore]
        public bool Running
        {
            get
            {
                return running;
            }
            set
            {
                running = value;
            }
        }

        public int SequencingRepetitions
        {
            get
            {
                return sequencingRepetitions;
            }
            set
            {
                sequencingRepetitions = value;
            }
        }
        [XmlIgnore]
        public List<SequenceStep> SequencingSteps
        {
            get
            {
                return steps;
            }
            set
            {
                steps = value;
            }
        }
        public int SplitterPosition1
        {
            get
            {
                return splitterPosition1;
            }
            set
            {
                splitterPosition1 = value;
            }
        }
        public int SplitterPosition2
        {
            get
            {
                return splitterPosition2;
            }
            set
            {
                splitterPosition2 = value;
            }
        }

        public int SequenceStart
        {
            get
            {
                return sequenceStart;
            }
            set
            {
                sequenceStart = value;
            }
        }
        public int SequenceEnd
        {
            get
            {
                // Clamped to the number of steps: with 5 steps and sequenceEnd 8 this returns 5,
                // and with no steps it returns 0.
                return Math.Min(sequenceEnd, SequencingSteps.Count);
            }
            set
            {
                sequenceEnd = value;
            }
        }
        public int SequenceLast
        {
            get
            {
                return sequenceLast;
            }
            set
            {
                sequenceLast = value;
            }
        }

        /// <summary>
        /// Determine whether the current sequence can run
        /// </summary>
        [XmlIgnore]
        public bool SequenceCanRun
        {
            get
            {
                // All three must hold: at least one step, at least one repetition, and an engine
                // that is not Running, so Stopped and Suspend both allow a run. Because
                // sequencingRepetitions starts at 0, this stays false until a repetition count is
                // set.
                return SequencingSteps.Count > 0 && SequencingRepetitions > 0 && EngineStatue != EngineStatus.Running;
            }
        }
        [XmlIgnore]
        public EngineStatus EngineStatue
        {
            get
            {
                return engineStatue;
            }
            set
            {
                engineStatue = value;
            }
        }
        [XmlIgnore]
        public bool SER
        {
            get
            {
                return ser;
            }
            set
            {
                ser = value;
            }
        }
        [XmlIgnore]
        public bool PARA
        {
            get
            {
                return para;
            }
            set
            {
                para = value;
            }
        }
        [XmlIgnore]
        public bool OutPut
        {
            get
            {
                return output;
            }
            set
            {
                output = value;
            }
        }
        public List<PowerSimDevice> Devices
        {
            get
            {
                return devices;
            }
            set
            {
                devices = value;
            }
        }

        private string port = "COM1"; //Default serial port
        private int rate = 9600;       //Default bit rate            
        private int interval = 200;
        private bool running = false;   
        private int sequencingRepetitions = 0;
        private List<SequenceStep> steps = new List<SequenceStep>();
        private int splitterPosition1 = 760;
        private int splitterPosition2 = 380;
        private int sequenceStart = 1;
        private int sequenceEnd = 1;
        private int sequenceLast = 0;     
        private EngineStatus engineStatue = EngineStatus.Stopped;     
        private bool ser =false;
        private bool para = false;
        private bool output = false;

        private List<PowerSimDevice> devices = new List<PowerSimDevice>();
        private SCPIDriver driver;
        private string sequenceDataPath;

        public ProgrammablePowerSupplyInfo()
        {

        }

        public void SaveDataToCsv()
        {
            try
            {
                // The file name comes from the current date in yyyyMMdd form, so each day gets its
                // own file under Measure next to the executable. If that folder is missing, the
                // StreamWriter throws, the empty catch swallows it, and no file or row is written.
                string logfilename = string.Format("{0}\\Measure\\{1:yyyyMMdd}.csv", Application.StartupPath,
                    DateTime.Now);

                StreamWriter writer;
                // The header is written only when the file does not exist yet. Both writers open
                // in append mode, so the data row follows the header and later calls add rows
                // below it.
                if (!File.Exists(logfilename))
                {
                    writer = new StreamWriter(logfilename, true, System.Text.Encoding.Default);
                    writer.WriteLine("Time,IOUT1,VOUT1,IOUT2,VOUT2");
                    writer.Close();
                }
                // Rows are written only when there are exactly two devices. With any other count,
                // the call only makes sure the file and its header exist.
                if (Devices.Count == 2)
                {
                    writer = new StreamWriter(logfilename, true, System.Text.Encoding.Default);
                    // Columns follow the header: time as HH:mm:ss.fff, then current and voltage of
                    // device 0, then of device 1, with '.' as decimal point in every culture.
                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4}", DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture),
                        Devices[0].IOUT.Value, Devices[0].VOUT.Value, Devices[1].IOUT.Value, Devices[1].VOUT.Value));
                    writer.Close();
                }
            }
            catch (Exception)
            {

            }
        }
    }


    /// <summary>
    /// Stores one channel's most recent reading plus a thread-safe queue of timestamped readings. A
    /// reading of -1 is never stored, because both Add and the Value setter drop it.
    /// </summary>
    [Serializable]
    public class SampleChannel
    {
        //name
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /// <summary>
        /// Minimum value
        /// </summary>
        [XmlIgnore]
        public double MinValue
        {
            get
            {
                return minvalue;
            }
            set
            {
                minvalue = value;
            }
        }
        /// <summary>
        /// Maximum value
        /// </summary>
        [XmlIgnore]
        public double MaxValue
        {
            get
            {
                return maxvalue;
            }
            set
            {
                maxvalue = value;
            }
        }

        [XmlIgnore]
        public double Value
        {
            get
            {
                return revalue;
            }
            set
            {
                // A -1 leaves the previous reading in place: setting 3.2 and then -1 keeps Value
                // at 3.2.
                if (value == -1)
                    return;
                 revalue = value;
            }
        }

        [XmlIgnore]
        public List<SamplePoint> Values
        {
            get
            {
                // Each read drains the queue, so the points it returns are removed, and a second
                // read right after gets only samples added in between. The lock stops two readers
                // from splitting one batch. Add does not take the lock, so a sample enqueued
                // during the drain lands in this batch or the next.
                List<SamplePoint> points = new List<SamplePoint>();
                lock (_queue)
                {
                    points.Clear();
                    while (!_queue.IsEmpty)
                    {
                        SamplePoint point;
                        if(_queue.TryDequeue(out point))
                            points.Add(point);
                    }
                }
                return points;
            }
        }
       
       
        private ConcurrentQueue<SamplePoint> _queue = new ConcurrentQueue<SamplePoint>();
        private string name = "";
        private double minvalue = 0;
        private double maxvalue = 0;
        private double revalue = 0;

        public void Add(double value)
        {
            // This check is what keeps -1 out of the queue; the Value setter's own check would
            // only skip the assignment, not the enqueue below.
            if (value == -1)
                return;
            Value = value;          

            SamplePoint p = new SamplePoint();
            // The timestamp is the local time at which Add runs, not a time reported by the
            // device.
            p.Time = DateTime.Now;

            p.Value = value;
            _queue.Enqueue(p);
        }
        public SampleChannel()
        { 
        }
    }

    /// <summary>
    /// Extends a sample channel with a direction, a quantity type and a set-point. Writing SetValue
    /// raises Dirty, which stays true until a caller sets it back to false.
    /// </summary>
    [Serializable]
    public  class Channel : SampleChannel
    {      
        private PowerValueType type;
        private double setvalue;
        private object lockobj = new object();
       
        /// <summary>
        /// New channels default to input until Directrion is set.
        /// </summary>
        private Directrion directrion = Directrion.input;
        private bool dirty = false;

        public Channel()
        {
        }

        public Directrion Directrion
        {
            get
            {
                return directrion;
            }
            set
            {
                directrion = value;
            }
        }
        
        public PowerValueType PowerValueType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        [XmlIgnore]
        public bool Dirty
        {
            get
            {
                return dirty;
            }
            set
            {
                dirty = value;
            }
        }
        /// <summary>
        /// 设置值
        /// </summary>
        [XmlIgnore]
        public double SetValue
        {
            get
            {
                return setvalue;
            }
            set
            {
               // The set-point is stored even when it is -1, and Dirty is raised either way. Only
               // other values are also copied into Value: SetValue = 12 makes Value 12, while
               // SetValue = -1 leaves Value unchanged.
               setvalue = value;
               if (value != -1)
                    Value = value;   
                Dirty = true;
            }
        }

    }

    /// <summary>
    /// Sample point structure
    /// </summary>
    public struct SamplePoint
    {
        public DateTime Time { get; set; }
        /// <summary>
        /// SamplePoint is a struct, so the list returned by Values holds copies, and changing one
        /// does not affect any other.
        /// </summary>
        private double value;

        public double Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
    }
}
