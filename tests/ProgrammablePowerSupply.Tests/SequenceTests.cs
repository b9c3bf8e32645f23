using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ProgrammablePowerSupply.Dialogs;
using ProgrammablePowerSupply.PowerSimLib;
using Xunit;

namespace ProgrammablePowerSupply.Tests
{
    /// <summary>
    /// Sequences run from the Sequence menu, with the supply stand-in behind the driver.
    /// </summary>
    public class SequenceTests
    {
        static void Menu(ViewTestForm form, string item)
        {
            // Items[0] is the Sequence menu holding Run, Pause and Abort.
            ToolStripMenuItem sequence = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
            sequence.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        }

        /// <summary>
        /// Sequence -> Run, answering the dialog; returns the last step it offered.
        /// </summary>
        static int Run(ViewTestForm form, int repetitions, int first, int last)
        {
            int offered = 0;
            // Answered before the click, since the dialog is modal; MaxP, the highest step
            // offered, is read before the test sets its own range.
            Ui.WhenShown(shown =>
            {
                RepetitionDialog dialog = (RepetitionDialog)shown;
                offered = dialog.MaxP;
                dialog.Repetitions = repetitions;
                Ui.Field<NumericUpDown>(dialog, "numericMinP").Value = first;
                Ui.Field<NumericUpDown>(dialog, "numericMaxP").Value = last;
                Ui.Click(dialog, "buttonOK");
            });
            Menu(form, "&Run");
            return offered;
        }

        static void WaitUntilStopped(ViewTestForm form)
        {
            // 20 s rather than WaitUntil's 5 s, since whole runs of several timed steps are
            // awaited.
            Ui.WaitUntil(() => form.Info.EngineStatue == EngineStatus.Stopped, 20000);
        }

        /// <summary>
        /// The set values that reached the supply, in order.
        /// </summary>
        static List<string> SetValues(SupplyStandIn supply)
        {
            return supply.Commands.Where(c => c.StartsWith("VSET") || c.StartsWith("ISET")).ToList();
        }

        /// <summary>
        /// Checks the set values that reached the supply after the first skip. The stand-in
        /// reports what it receives a little later than the sender returns, so this first waits
        /// up to 2 s for as many as are expected.
        /// </summary>
        static void AssertSetValues(SupplyStandIn supply, IEnumerable<string> expected, int skip = 0)
        {
            // Up to 100 waits of 20 ms; skip leaves out lines sent before the part under check.
            for (int i = 0; i < 100 && SetValues(supply).Count < skip + expected.Count(); i++)
                System.Threading.Thread.Sleep(20);
            Assert.Equal(expected, SetValues(supply).Skip(skip));
        }

        static List<string> Step(int u1, double i1, int u2, double i2)
        {
            // Voltages here are whole volts, so appending .000 matches the three-decimal text that
            // reaches the supply.
            return new List<string> { "VSET1:" + u1 + ".000", "ISET1:" + i1.ToString("0.000"), "VSET2:" + u2 + ".000", "ISET2:" + i2.ToString("0.000") };
        }

        static void AddSteps(ViewTestForm form, double duration)
        {
            form.SequencingDataTable.Rows.Add(1, 1.0, 0.1, 2.0, 0.2, duration);
            form.SequencingDataTable.Rows.Add(2, 3.0, 0.3, 4.0, 0.4, duration);
            form.SequencingDataTable.Rows.Add(3, 5.0, 0.5, 6.0, 0.6, duration);
        }

        /// <summary>
        /// The set values of the three steps AddSteps adds, in order.
        /// </summary>
        static List<string> StepsAdded()
        {
            return Step(1, 0.1, 2, 0.2).Concat(Step(3, 0.3, 4, 0.4)).Concat(Step(5, 0.5, 6, 0.6)).ToList();
        }

        [Fact]
        public void RunSendsTheChosenStepsForEachRepetition()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                AddSteps(form, 0.2);
                int offered = Run(form, 2, 2, 3);
                WaitUntilStopped(form);

                Assert.Equal(3, offered);
                List<string> pass = Step(3, 0.3, 4, 0.4).Concat(Step(5, 0.5, 6, 0.6)).ToList();
                AssertSetValues(supply, pass.Concat(pass));
                // The repetition count is back at 0 once the run has ended.
                Assert.Equal(0, form.Info.SequencingRepetitions);
                TextBox messages = Ui.Field<ConsoleView>(form, "consoleView2").textBox;
                Ui.WaitUntil(() => messages.Text.Contains("SequenceRunning Step: 3"));
            });
        }

        [Fact]
        public void PauseThenRunResumesTheSameRunAtTheNextStep()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                AddSteps(form, 0.4);
                Run(form, 2, 1, 3);
                // VSET1:3.000 opens step 2, so the pause comes during step 2.
                Ui.WaitUntil(() => SetValues(supply).Contains("VSET1:3.000"));
                Menu(form, "&Pause");
                Ui.WaitUntil(() => form.Info.SequenceLast == 2);
                int sent = SetValues(supply).Count;
                // 600 ms is longer than a 0.4 s step, so a run that went on would have sent step 3
                // by now.
                System.Threading.Thread.Sleep(600);
                Assert.Equal(sent, SetValues(supply).Count);

                bool asked = false;
                // Any dialog the second Run shows is noted and closed; leaving the using withdraws
                // the answer.
                using (Ui.WhenShown(dialog => { asked = true; dialog.Close(); }))
                {
                    Menu(form, "&Run");
                    WaitUntilStopped(form);
                }

                // No repetition dialog: Run continues the paused run instead of starting a new
                // one.
                Assert.False(asked);
                List<string> pass = StepsAdded();
                // Exactly two full passes: the resumed run goes on with step 3, neither repeating
                // step 2 nor dropping the second repetition.
                AssertSetValues(supply, pass.Concat(pass));
                Assert.Equal(0, form.Info.SequencingRepetitions);
            });
        }

        [Fact]
        public void AbortThenRunStartsAgainAtTheFirstChosenStep()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                AddSteps(form, 1.0);
                Run(form, 3, 1, 3);
                // ISET2:0.200 is the last line of step 1, so the abort falls in its 1 s wait.
                Ui.WaitUntil(() => SetValues(supply).Contains("ISET2:0.200"));
                int sent = SetValues(supply).Count;
                Menu(form, "&Abort");

                // Run at once, while the aborted runner still waits out its step.
                Run(form, 1, 1, 3);
                WaitUntilStopped(form);

                List<string> pass = StepsAdded();
                // After the lines sent before the abort comes one full pass only, so the aborted
                // run sends nothing more.
                AssertSetValues(supply, pass, sent);
                Assert.Equal(0, form.Info.SequencingRepetitions);
            });
        }

        [Fact]
        public void RowWithAnEmptyCellIsSkippedAndAVoltageOfMinusOneLeavesItsChannelUnsent()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                form.SequencingDataTable.Rows.Add(1, -1.0, 0.1, 2.0, 0.2, 0.1);
                form.SequencingDataTable.Rows.Add(2, DBNull.Value, 0.3, 4.0, 0.4, 0.1);
                form.SequencingDataTable.Rows.Add(3, 5.0, 0.5, 6.0, 0.6, 0.1);

                // The dialog offers 2 for three rows, and steps 1 to 2 then send rows 1 and 3, so
                // the row with the empty cell is left out of the numbering too.
                Assert.Equal(2, Run(form, 1, 1, 2));
                WaitUntilStopped(form);

                // Row 1's −1 volts leaves channel one unsent, so only its channel two lines come
                // first.
                AssertSetValues(supply, new[] { "VSET2:2.000", "ISET2:0.200" }.Concat(Step(5, 0.5, 6, 0.6)));
            });
        }

        [Fact]
        public void WhileTrackingEachStepSendsChannelOneOnly()
        {
            Ui.WithProgram("--tracking parallel", (form, supply) =>
            {
                AddSteps(form, 0.1);
                Ui.WaitUntil(() => form.Info.PARA);
                Run(form, 1, 1, 2);
                WaitUntilStopped(form);

                // Rows 1 and 2 each send only channel one's voltage and current.
                AssertSetValues(supply, new[] { "VSET1:1.000", "ISET1:0.100", "VSET1:3.000", "ISET1:0.300" });
            });
        }

        [Fact]
        public void RowTheUserAddsGetsTheNextStep()
        {
            ViewTestForm form = Ui.StartProgram("/nonexistent/tty");
            try
            {
                form.SequencingDataTable.Rows.Add(1, 1.0, 0.1, 2.0, 0.2, 1.0);
                // Step numbers 1 and 4 leave a gap, which shows whether the next step comes from
                // the largest number or from the row count.
                form.SequencingDataTable.Rows.Add(4, 3.0, 0.3, 4.0, 0.4, 1.0);
                GridControl grid = Ui.Field<GridControl>(form, "gridControl2");

                grid.Focus();
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "7";
                grid.EndEdit();
                // Moving to another row commits the new one to the table.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Application.DoEvents();

                Assert.Equal(3, form.SequencingDataTable.Rows.Count);
                // 5 is one more than the largest step, 4; counting rows would have given 3.
                Assert.Equal(5, form.SequencingDataTable.Rows[2]["Step"]);
                Assert.Equal(7.0, form.SequencingDataTable.Rows[2]["Uset1(V)"]);
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
