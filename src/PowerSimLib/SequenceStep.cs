/*
 * Plain data for one sequence step: an index, the voltage and current set values of channel 1 and
 * channel 2, and a hold time. Each is a get/set property over a private field with no range
 * checks, so zero, negative or out-of-order values pass through unchanged.
 */
namespace ProgrammablePowerSupply.PowerSimLib
{
    /// <summary>
    /// One row of the sequence grid: the set values of both channels, held for Duration seconds.
    /// </summary>
    public class SequenceStep
    {
        /// <summary>
        /// Any int is stored; nothing here keeps indexes 1-based, unique or in order.
        /// </summary>
        public int index
        {
            get
            {
                return stepIndex;
            }
            set
            {
                stepIndex = value;
            }
        }

        public double Uset1
        {
            get
            {
                return uset1;
            }
            set
            {
                uset1 = value;
            }
        }

        public double Iset1
        {
            get
            {
                return iset1;
            }
            set
            {
                iset1 = value;
            }
        }

        public double Uset2
        {
            get
            {
                return uset2;
            }
            set
            {
                uset2 = value;
            }
        }

        public double Iset2
        {
            get
            {
                return iset2;
            }
            set
            {
                iset2 = value;
            }
        }

        /// <summary>
        /// Seconds
        /// </summary>
        public double Duration
        {
            // Taken as given; a zero or negative duration is not rejected here.
            get
            {
                return duration;
            }
            set
            {
                duration = value;
            }
        }

        /// <summary>
        /// All fields start at 0, so a new step holds zero volts and zero amps for zero seconds
        /// until it is filled in.
        /// </summary>
        private int stepIndex;
        private double uset1;
        private double iset1;
        private double uset2;
        private double iset2;
        private double duration;
    }
}
