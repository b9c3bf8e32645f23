// Stand-in for the two-channel programmable power supply, a device that is not here. It models the
// supply behind a serial line: command lines on standard input, answers on standard output (socat
// puts it behind a pseudo-terminal), each command it gets echoed on standard error. A resistive
// load hangs on each channel; the tracking mode is chosen at start, as on the front panel.
// Options: --load1 OHMS --load2 OHMS --tracking independent|series|parallel
using System;
using System.Globalization;

namespace Supply
{
    public class Supply
    {
        public static void Main(string[] args)
        {
            Supply supply = new Supply();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--load1")
                    supply.load[1] = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--load2")
                    supply.load[2] = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--tracking")
                    supply.tracking = args[i + 1];
            }
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                Console.Error.WriteLine(line);
                string reply = supply.Execute(line);
                if (reply != null)
                {
                    Console.Out.Write(reply + "\n");
                    Console.Out.Flush();
                }
            }
        }

        /// <summary>
        /// VSETn:volts, ISETn:amps, OUT1, OUT0 answer nothing; VOUTn?, IOUTn? and STATUS? answer.
        /// </summary>
        public string Execute(string command)
        {
            if (command == "OUT1" || command == "OUT0")
                output = command == "OUT1";
            else if (command == "STATUS?")
                return Status();
            else if (command.Length > 6 && (command.StartsWith("VSET") || command.StartsWith("ISET")) && command[5] == ':')
            {
                double[] set = command[0] == 'V' ? vset : iset;
                set[Channel(command)] = double.Parse(command.Substring(6), CultureInfo.InvariantCulture);
            }
            else if (command.Length == 6 && (command.StartsWith("VOUT") || command.StartsWith("IOUT")) && command[5] == '?')
            {
                double volts, amps;
                Read(Channel(command), out volts, out amps);
                return (command[0] == 'V' ? volts : amps).ToString("0.000", CultureInfo.InvariantCulture);
            }
            return null;
        }

        private static int Channel(string command)
        {
            return command[4] == '2' ? 2 : 1;
        }

        /// <summary>
        /// Output off: 0 V, 0 A. On: CV while VSET/R is within ISET, else CC at ISET. While the
        /// supply tracks, channel 2 follows channel 1's settings. Returns true for CV.
        /// </summary>
        private bool Read(int channel, out double volts, out double amps)
        {
            int settings = tracking == "independent" ? channel : 1;
            bool cv = vset[settings] / load[channel] <= iset[settings];
            volts = cv ? vset[settings] : iset[settings] * load[channel];
            amps = cv ? volts / load[channel] : iset[settings];
            if (!output)
            {
                volts = 0;
                amps = 0;
            }
            return cv;
        }

        /// <summary>
        /// Eight characters, character i being bit i: bits 0 and 1 CV of each channel, bits 2 and 3
        /// the tracking ("01" independent, "11" series, "10" parallel), bit 6 the output.
        /// </summary>
        private string Status()
        {
            double volts, amps;
            char[] status = "00000000".ToCharArray();
            status[0] = Read(1, out volts, out amps) ? '1' : '0';
            status[1] = Read(2, out volts, out amps) ? '1' : '0';
            string bits = tracking == "series" ? "11" : tracking == "parallel" ? "10" : "01";
            status[2] = bits[0];
            status[3] = bits[1];
            status[6] = output ? '1' : '0';
            return new string(status);
        }

        private readonly double[] vset = new double[3];
        private readonly double[] iset = new double[3];
        private readonly double[] load = { 0, 10, 10 };
        private string tracking = "independent";
        private bool output;
    }
}
