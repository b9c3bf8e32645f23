using System;

namespace ProgrammablePowerSupply
{
    /// <summary>
    /// The exception that is thrown when a Timer fails to start.
    /// </summary>
    public class TimerStartException : ApplicationException
    {
        /// <summary>
        /// Carries only a message and no inner exception, so any failure detail must go into the
        /// text.
        /// </summary>
        public TimerStartException(string message)
            : base(message)
        {
        }
    }

    /// <summary>
    /// The mode of the timer.
    /// </summary>
    public enum TimerMode
    {
        /// <summary>
        /// The timer occurs once only.
        /// </summary>
        OneShot,    // Timer event occurs once

        /// <summary>
        /// The timer occurs or continuously.
        /// </summary>
        Periodic    // Timer event occurs periodically
    }
    /// <summary>
    /// A structure that contains the timer's capabilities.
    /// </summary>
    public struct TimerCaps
    {
        /// <summary>
        /// Minimum supported period in milliseconds.
        /// </summary>
        public int periodMin;
        /// <summary>
        /// Maximum supported period in milliseconds.
        /// </summary>
        public int periodMax;
    };
}
