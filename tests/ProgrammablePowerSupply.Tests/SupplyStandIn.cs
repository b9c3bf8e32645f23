/*
 * Runs the Supply stub under socat, which links a pseudo-terminal at PortName inside a fresh
 * temporary folder. It collects the lines on socat's standard error, where the stub echoes every
 * command it receives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ProgrammablePowerSupply.Tests
{
    /// <summary>
    /// The supply stand-in (stubs/Supply) behind a pseudo-terminal that socat makes; PortName is
    /// the terminal, Commands what the stand-in has received so far.
    /// </summary>
    public sealed class SupplyStandIn : IDisposable
    {
        public SupplyStandIn(string options = "")
        {
            folder = Path.Combine(Path.GetTempPath(), "supply-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            PortName = Path.Combine(folder, "tty");
            string supply = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Supply.exe");
            ProcessStartInfo start = new ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0} \"EXEC:mono {1} --load1 10 --load2 10 {2}\"", PortName, supply, options));
            start.UseShellExecute = false;
            start.RedirectStandardError = true;
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            socat = Process.Start(start);
            socat.ErrorDataReceived += (sender, e) =>
            {
                // A null line marks the end of the error stream.
                if (e.Data != null)
                    lock (commands)
                        commands.Add(e.Data);
            };
            socat.BeginErrorReadLine();
            // Waits up to 5 s for socat to create the link, and goes on without failing if it
            // never appears.
            for (int i = 0; i < 100 && !File.Exists(PortName); i++)
                Thread.Sleep(50);
        }

        public string PortName { get; private set; }

        public List<string> Commands
        {
            get
            {
                // A copy taken under the lock, so callers can enumerate it while the handler adds
                // lines.
                lock (commands)
                    return new List<string>(commands);
            }
        }

        public void Dispose()
        {
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            Directory.Delete(folder, true);
        }

        private readonly string folder;
        private readonly Process socat;
        private readonly List<string> commands = new List<string>();
    }
}
