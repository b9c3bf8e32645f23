using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ProgrammablePowerSupply.PowerSimLib;
using Xunit;

namespace ProgrammablePowerSupply.Tests
{
    /// <summary>
    /// The start and the exit, the settings, the measurement log and the Messages panel.
    /// </summary>
    public class ProgramTests
    {
        [Fact]
        public void StartBuildsTheWindowOverTwoDevicesAStartedDriverAndTheSequenceTable()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                Assert.Equal(2, form.Info.Devices.Count);
                Assert.True(form.Info.Driver.Running);
                Assert.True(form.Info.Driver.IsOpen);
                Assert.Equal(new[] { "Step", "Uset1(V)", "Iset1(A)", "Uset2(V)", "Iset2(A)", "Duration(s)" },
                    form.SequencingDataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                ToolStripMenuItem sequence = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                Assert.Equal(new[] { "&Run", "&Pause", "&Abort" }, sequence.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            });
        }

        [Fact]
        public void SettingsAndSequenceWrittenAtExitComeBackAtTheNextStart()
        {
            // This settings file does not exist yet, so StartProgram gives the sequence table its
            // own file next to it.
            string settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            using (SupplyStandIn supply = new SupplyStandIn())
            {
                ViewTestForm form = Ui.StartProgram(supply.PortName, settings);
                Ui.Field<SplitContainerControl>(form, "splitContainerControl1").SplitterPosition = 640;
                Ui.Field<SplitContainerControl>(form, "splitContainerControl2").SplitterPosition = 250;
                form.SequencingDataTable.Rows.Add(1, 5.0, 1.0, 3.0, 0.5, 2.0);
                form.Close();
                // Exit writes the settings file, which LoadSettings then reads back.
                Program.Exit(form, settings);

                ProgrammablePowerSupplyInfo info = Program.LoadSettings(settings);
                Assert.Equal(supply.PortName, info.PortName);
                Assert.Equal(640, info.SplitterPosition1);
                Assert.Equal(250, info.SplitterPosition2);
                Assert.Equal(2, info.Devices.Count);

                // The second start finds the file, so the sequence path comes from the saved
                // settings rather than being set afresh, and the row added before exit must come
                // back.
                form = Ui.StartProgram(supply.PortName, settings);
                try
                {
                    Assert.Equal(640, Ui.Field<SplitContainerControl>(form, "splitContainerControl1").SplitterPosition);
                    Assert.Equal(new object[] { 1, 5.0, 1.0, 3.0, 0.5, 2.0 }, form.SequencingDataTable.Rows[0].ItemArray);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void MeasurementLogGetsItsHeaderOnceAndARowPerPoll()
        {
            string log = Path.Combine(Application.StartupPath, "Measure", DateTime.Now.ToString("yyyyMMdd") + ".csv");
            // Deleted first, so only this run's header is counted.
            File.Delete(log);
            using (SupplyStandIn supply = new SupplyStandIn())
            {
                ViewTestForm form = Ui.StartProgram(supply.PortName);
                Ui.WaitUntil(() => supply.Commands.Count(c => c == "STATUS?") >= 5);
                Ui.Close(form);
                System.Threading.Thread.Sleep(200);

                string[] lines = File.ReadAllLines(log);
                Assert.Equal("Time,IOUT1,VOUT1,IOUT2,VOUT2", lines[0]);
                Assert.Equal(1, lines.Count(l => l.StartsWith("Time")));
                // The last poll may not have written its row yet; with 7 STATUS? commands, either
                // 6 or 7 data rows pass.
                Assert.InRange(lines.Length - 1, supply.Commands.Count(c => c == "STATUS?") - 1, supply.Commands.Count(c => c == "STATUS?"));
                // Every row has as many fields as the header.
                Assert.All(lines.Skip(1), l => Assert.Equal(5, l.Split(',').Length));
            }
        }

        [Fact]
        public void MessagesReachThePanelAndTheLogFile()
        {
            // Sets up the logging that writes the file read below.
            Program.ConfigureLogging();
            ViewTestForm form = Ui.StartProgram("/nonexistent/tty");
            try
            {
                TextBox messages = Ui.Field<ConsoleView>(form, "consoleView2").textBox;
                string marker = "message " + Guid.NewGuid();
                // Console output is what must reach both places.
                Console.WriteLine(marker);

                Ui.WaitUntil(() => messages.Text.Contains(marker));
                string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProgrammablePowerSupply.log");
                // Opened with shared read and write, so opening does not fail while the logging
                // may still hold the file open for writing.
                using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    Assert.Contains(marker, reader.ReadToEnd());
            }
            finally
            {
                Ui.Close(form);
            }
        }

        /// <summary>
        /// Right-clicks the Messages box, checks that the panel's menu opens and returns its item named text.
        /// </summary>
        static ToolStripItem MenuItemOfRightClick(ConsoleView view, string text)
        {
            // The panel's own context menu, fetched so its Visible can be checked after the click.
            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(view, "contextMenuStrip1");
            Ui.RightClick(view.textBox);
            Assert.True(menu.Visible, "the Messages menu is not shown");
            // First throws if the menu has no item with this text.
            return menu.Items.Cast<ToolStripItem>().First(i => i.Text == text);
        }

        [Fact]
        public void MessagesPanelSavesToThePickedFileAndClears()
        {
            ViewTestForm form = Ui.StartProgram("/nonexistent/tty");
            try
            {
                ConsoleView view = Ui.Field<ConsoleView>(form, "consoleView2");
                // The failed open puts text in the box, so the saved file is not empty.
                Ui.WaitUntil(() => view.textBox.Text.Contains("Can not open"));
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");

                // Registered before the click, because the Save dialog is modal and the click
                // returns only once it closes; the answer types the path into the editable
                // file-name box and presses Save.
                Ui.WhenShown(dialog =>
                {
                    Ui.Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    Ui.Controls(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                });
                MenuItemOfRightClick(view, "&Save").PerformClick();
                // The file holds exactly the panel's text.
                Assert.Equal(view.textBox.Text, File.ReadAllText(path));

                MenuItemOfRightClick(view, "&Clear").PerformClick();
                Assert.Equal("", view.textBox.Text);
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
