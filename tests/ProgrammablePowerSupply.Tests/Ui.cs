using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ProgrammablePowerSupply.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: through its start code, its controls and
    /// the handlers their clicks and timers reach.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The main window as Program builds it from the settings file (a new one by default) on
        /// portName, shown.
        /// </summary>
        public static ViewTestForm StartProgram(string portName, string settings = null)
        {
            settings = settings ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            PowerSimLib.ProgrammablePowerSupplyInfo info = Program.LoadSettings(settings);
            info.PortName = portName;
            info.Interval = 50;
            if (!File.Exists(settings))
                info.SequencingDataPath = Path.ChangeExtension(settings, ".sequence.xml");
            ViewTestForm form = Program.Start(info);
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Runs test on the main window started on the supply stand-in (started with options),
        /// and closes both after.
        /// </summary>
        public static void WithProgram(string options, Action<ViewTestForm, SupplyStandIn> test)
        {
            using (SupplyStandIn supply = new SupplyStandIn(options))
            {
                ViewTestForm form = StartProgram(supply.PortName);
                try
                {
                    test(form, supply);
                }
                finally
                {
                    Close(form);
                }
            }
        }

        public static void Close(ViewTestForm form)
        {
            form.Info.Driver.Stop();
            form.Dispose();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Calls a form's timer or event handler as its timer or event would.
        /// </summary>
        public static void Raise(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        public static void WaitUntil(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out waiting");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Answers the next modal window that opens while the caller waits on one, such as a
        /// dialog, with answer. Disposing the result withdraws it.
        /// </summary>
        public static IDisposable WhenShown(Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (shown == null)
                    return;
                timer.Dispose();
                answer(shown);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Sends control the WM_CONTEXTMENU of a right-click at its top left corner. A menu that
        /// runs a modal loop of its own, as Mono's edit menu of a TextBox does, is hidden after
        /// milliseconds, so that the caller goes on and fails instead of hanging. That loop fires
        /// no form timer, so the limit is a task that hides the menu's window through the UI thread.
        /// </summary>
        public static void RightClick(Control control, int milliseconds = 3000)
        {
            Point point = control.PointToScreen(new Point(5, 5));
            object[] message = { Message.Create(control.Handle, 0x007B, control.Handle, (IntPtr)((point.Y << 16) | point.X)) };
            using (System.Threading.CancellationTokenSource returned = new System.Threading.CancellationTokenSource())
            {
                Task.Delay(milliseconds, returned.Token).ContinueWith(t => control.BeginInvoke(new Action(() =>
                {
                    object menu = typeof(Control).GetField("context_menu", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
                    ((Control)typeof(Menu).GetField("Wnd", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(menu))?.Hide();
                })), TaskContinuationOptions.OnlyOnRanToCompletion);
                control.GetType().GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, message);
                returned.Cancel();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// The controls of a window, at every depth.
        /// </summary>
        public static Control[] Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();
        }
    }
}
