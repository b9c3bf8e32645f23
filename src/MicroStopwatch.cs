using System.Diagnostics;

namespace ProgrammablePowerSupply
{
    /// <summary>
    /// Times a sequence step: Reset, Start, Stop and ElapsedMilliseconds of a Stopwatch.
    /// </summary>
    public class MicroStopwatch : Stopwatch
    {
    }
}
