using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.State;
using ProgrammablePowerSupply.Utils;
using Xunit;

namespace ProgrammablePowerSupply.Tests
{
    /// <summary>
    /// Live readings, the Set buttons, the Output button and the chart, with the supply stand-in
    /// behind the driver.
    /// </summary>
    public class SupplyTests
    {
        static string Gauge(ViewTestForm form, string name)
        {
            return Ui.Field<DigitalGauge>(form, name).Text;
        }

        static int Lamp(ViewTestForm form, string name)
        {
            // Reading treats StateIndex 1 as a lit lamp.
            return Ui.Field<StateIndicatorComponent>(form, name).StateIndex;
        }

        static void Type(ViewTestForm form, string spinEdit, string text)
        {
            SpinEdit edit = Ui.Field<SpinEdit>(form, spinEdit);
            edit.Focus();
            edit.Text = text;
        }

        /// <summary>
        /// What a channel's gauges and lamps show: voltage, current and the lit lamps.
        /// </summary>
        static string Reading(ViewTestForm form, int channel)
        {
            // For example, channel one at 5 V and 1 A reads 5.00 V 0.500 A CV.
            return Gauge(form, "dGVoltage" + channel) + " V " + Gauge(form, "dGCurrent" + channel) + " A"
                + (Lamp(form, "stateIndicatorCV0" + channel) == 1 ? " CV" : "")
                + (Lamp(form, "stateIndicatorCC0" + channel) == 1 ? " CC" : "");
        }

        /// <summary>
        /// Lets the timers refresh the window until shown() returns text. The poll thread fills
        /// a channel's readings and mode one after another, so what is checked together is
        /// waited for together.
        /// </summary>
        static void WaitFor(ViewTestForm form, Func<string> shown, string text)
        {
            Ui.WaitUntil(() =>
            {
                // The refresh handler is called directly on each check instead of waiting for its
                // timer.
                Ui.Raise(form, "timerRefresh_Tick");
                return shown() == text;
            });
        }

        /// <summary>
        /// Types the set values of both channels, clicks their Set buttons and turns the output on.
        /// </summary>
        static void SetAndTurnOn(ViewTestForm form, string voltage1, string current1, string voltage2, string current2)
        {
            Type(form, "spVoltage1", voltage1);
            Ui.Click(form, "btnVSET1");
            Type(form, "spCurrent1", current1);
            Ui.Click(form, "btnISET1");
            Type(form, "spVoltage2", voltage2);
            Ui.Click(form, "btnVSET2");
            Type(form, "spCurrent2", current2);
            Ui.Click(form, "btnISET2");
            Ui.Raise(form, "timerRefresh_Tick");
            Ui.Click(form, "btnOutput");
        }

        [Fact]
        public void SetButtonsReachTheChannelsAndTheGaugesShowTheirReadingsAndMode()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                SetAndTurnOn(form, "5", "1", "12.5", "2");
                // 5 V over 10 Ω draws 0.5 A, within the 1 A limit, so channel one stays CV;
                // channel two, 12.5 V over 10 Ω, draws 1.25 A within 2 A.
                WaitFor(form, () => Reading(form, 1), "5.00 V 0.500 A CV");
                Assert.Equal("5.00", Gauge(form, "dgSetVoltage1"));
                WaitFor(form, () => Reading(form, 2), "12.50 V 1.250 A CV");
                Ui.WaitUntil(() => supply.Commands.Contains("VSET2:12.500"));

                Type(form, "spCurrent1", "0.2");
                Ui.Click(form, "btnISET1");
                // 0.2 A is below the 0.5 A that 5 V would draw, so the stub limits the current:
                // 0.2 A × 10 Ω gives 2 V, in CC.
                WaitFor(form, () => Reading(form, 1), "2.00 V 0.200 A CC");
                // Independent channels show as isolated.
                Assert.Equal("isolated", Gauge(form, "dGStatus"));
            });
        }

        [Theory]
        [InlineData("series", "SER")]
        [InlineData("parallel", "PARA")]
        public void WhileTrackingTheStatusShowsItAndChannelTwosSetButtonsSendChannelOne(string tracking, string status)
        {
            Ui.WithProgram("--tracking " + tracking, (form, supply) =>
            {
                // Series shows SER and parallel shows PARA once a status poll has been displayed.
                WaitFor(form, () => Gauge(form, "dGStatus"), status);
                Type(form, "spVoltage2", "7");
                Ui.Click(form, "btnVSET2");

                Ui.WaitUntil(() => supply.Commands.Contains("VSET1:7.000"));
                // While tracking, channel two's Set button sends channel one's command only.
                Assert.DoesNotContain(supply.Commands, c => c.StartsWith("VSET2"));
            });
        }

        [Fact]
        public void OutputButtonTurnsTheOutputOnAndOff()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                Button output = Ui.Field<Button>(form, "btnOutput");
                // Waits until a refresh shows the output as off before clicking.
                Ui.WaitUntil(() =>
                {
                    Ui.Raise(form, "timerRefresh_Tick");
                    return output.Text == "Output Off";
                });

                output.PerformClick();
                // The button text and Info change at once; the OUT1 command is awaited separately.
                Assert.Equal("Output On", output.Text);
                Assert.True(form.Info.OutPut);
                Ui.WaitUntil(() => supply.Commands.Contains("OUT1"));

                output.PerformClick();
                Assert.Equal("Output Off", output.Text);
                Assert.False(form.Info.OutPut);
            });
        }

        [Fact]
        public void ChartGetsThePolledPoints()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                SetAndTurnOn(form, "5", "1", "12.5", "2");
                ChartControl chart = Ui.Field<ChartControl>(form, "chart1");
                // Current1, Voltage1, Current2, Voltage2: once the supply has settled, every point
                // that a tick draws is the channel's reading.
                double[] readings = { 0.5, 5.0, 1.25, 12.5 };
                // Points drawn before the supply settled may differ, so only the last point of
                // each series is compared.
                Ui.WaitUntil(() =>
                {
                    Ui.Raise(form, "timer1_Tick");
                    return Enumerable.Range(0, 4).All(i => chart.Series[i].Points.Count > 0 && chart.Series[i].Points.Last().Value == readings[i]);
                });

                // Each channel's current and voltage series hold as many points.
                Assert.Equal(chart.Series[0].Points.Count, chart.Series[1].Points.Count);
                Assert.Equal(chart.Series[2].Points.Count, chart.Series[3].Points.Count);
            });
        }

        [Fact]
        public void ReplyLosesItsLineBreaksAndKeepsItsText()
        {
            // Real carriage returns and line feeds are dropped wherever they stand.
            Assert.Equal("1100", StringHelper.RemoveNewLine("11\r0\n0"));
            // The verbatim string holds a backslash and an r, not a carriage return, so it is
            // kept.
            Assert.Equal(@"a\rb", StringHelper.RemoveNewLine(@"a\rb"));
        }

        [Fact]
        public void PortThatDoesNotExistIsReportedAndNothingIsPolled()
        {
            ViewTestForm form = Ui.StartProgram("/nonexistent/tty");
            try
            {
                TextBox messages = Ui.Field<ConsoleView>(form, "consoleView2").textBox;
                Ui.WaitUntil(() => messages.Text.Contains("Can not open /nonexistent/tty"));
                // A pause after the message, then one refresh, before checking that nothing was
                // polled.
                Thread.Sleep(200);
                Ui.Raise(form, "timerRefresh_Tick");

                Assert.False(form.Info.Driver.Running);
                // No readings were stored for the first device.
                Assert.Empty(form.Info.Devices[0].VOUT.Values);
                // Without a connection the status gauge reads isolated with a leading space.
                Assert.Equal(" isolated", Gauge(form, "dGStatus"));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
