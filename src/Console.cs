/*
 * Buffers text written from any thread in one shared static StringBuilder until GetString drains
 * it; ConsoleView's timer calls GetString on every tick and appends the result to its text box.
 * Each method locks the builder, so text written during a drain lands whole in either this batch
 * or the next.
 */
using System;
using System.Reflection;
using System.Text;
using log4net;


namespace ProgrammablePowerSupply
{
    public class Console
    {
        static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        static StringBuilder builder = new StringBuilder();
        public static string GetString()
        {
            lock (builder)
            {
                var strValue = builder.ToString();
                // Clearing under the same lock as ToString means each piece of text is returned
                // exactly once.
                builder.Clear();
                return strValue;
            }
        }

        public static void Write(string message)
        {
            lock (builder)
            {
                builder.Append(message);
            }
        }

        public static void WriteLineWithOutTime(string message)
        {
            lock (builder)
            {
                builder.AppendLine(message);
            }
        }
        public static void WriteLine(string message)
        {
            lock (builder)
            {
                var messageWithOutTime =
                    string.Format("{0:G},{1}: {2}", DateTime.Now, DateTime.Now.Millisecond, message);
                builder.AppendLine(messageWithOutTime);
                logger.Info(message);
              
            }
        }

     
    }
}
