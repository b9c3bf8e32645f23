/*
 * Holds one supply channel as two set channels, two sample channels for readings and a working
 * mode, each behind a plain get/set property with no checks. SCPIDriver's job adds readings to
 * VOUT and IOUT and sets WorkingMode from the status reply. Program adds two of these when the
 * loaded settings hold none.
 */
using System;

namespace ProgrammablePowerSupply.PowerSimLib
{
    /// <summary>
    /// One channel of the supply: its set values (VSET, ISET), its readings (VOUT, IOUT) and
    /// whether it regulates voltage or current.
    /// </summary>
    [Serializable]
    public class PowerSimDevice
    {
        public Channel VSET
        {
            get
            {
                return vset;
            }
            set
            {
                vset = value;
            }
        }

        public Channel ISET
        {
            get
            {
                return iset;
            }
            set
            {
                iset = value;
            }
        }

        public SampleChannel VOUT
        {
            get
            {
                return vout;
            }
            set
            {
                vout = value;
            }
        }

        public SampleChannel IOUT
        {
            get
            {
                return iout;
            }
            set
            {
                iout = value;
            }
        }

        public WorkingMode WorkingMode
        {
            get
            {
                return workingMode;
            }
            set
            {
                workingMode = value;
            }
        }

        /// <summary>
        /// XmlSerializer, which Program uses to load settings, needs this public parameterless
        /// constructor. The field initializers below run before it, so every new device starts with
        /// its four named channels.
        /// </summary>
        public PowerSimDevice()
        {
        }

        /// <summary>
        /// The set channels carry a quantity and a direction. The reading channels below carry only
        /// a name.
        /// </summary>
        private Channel vset = new Channel { Name = "VSET", PowerValueType = PowerValueType.Voltage, Directrion = Directrion.output };
        private Channel iset = new Channel { Name = "ISET", PowerValueType = PowerValueType.Current, Directrion = Directrion.output };
        private SampleChannel vout = new SampleChannel { Name = "VOUT" };
        private SampleChannel iout = new SampleChannel { Name = "IOUT" };
        /// <summary>
        /// Set from the STATUS? reply each time the driver polls, so a stored value holds only
        /// until the first poll.
        /// </summary>
        private WorkingMode workingMode;
    }
}
