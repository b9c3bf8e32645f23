using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Gauges.Digital;
using DevExpress.XtraGauges.Win.Gauges.State;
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
            return Ui.Field<StateIndicatorComponent>(form, name).StateIndex;
        }

        static void Type(ViewTestForm form, string spinEdit, string text)
        {
            SpinEdit edit = Ui.Field<SpinEdit>(form, spinEdit);
            edit.Focus();
            edit.Text = text;
        }

        /// <summary>
        /// Lets the timers refresh the window until the gauge reads text.
        /// </summary>
        static void WaitForGauge(ViewTestForm form, string name, string text)
        {
            Ui.WaitUntil(() =>
            {
                Ui.Raise(form, "timerRefresh_Tick");
                return Gauge(form, name) == text;
            });
        }

        [Fact]
        public void SetButtonsReachTheChannelsAndTheGaugesShowTheirReadingsAndMode()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                Type(form, "spVoltage1", "5");
                Ui.Click(form, "btnVSET1");
                Type(form, "spCurrent1", "1");
                Ui.Click(form, "btnISET1");
                Ui.Raise(form, "timerRefresh_Tick");
                Ui.Click(form, "btnOutput");
                WaitForGauge(form, "dGVoltage1", "5.00");
                Assert.Equal("0.500", Gauge(form, "dGCurrent1"));
                Assert.Equal("5.00", Gauge(form, "dgSetVoltage1"));
                Assert.Equal(1, Lamp(form, "stateIndicatorCV01"));
                Assert.Equal(0, Lamp(form, "stateIndicatorCC01"));

                Type(form, "spCurrent1", "0.2");
                Ui.Click(form, "btnISET1");
                WaitForGauge(form, "dGCurrent1", "0.200");
                Assert.Equal("2.00", Gauge(form, "dGVoltage1"));
                Assert.Equal(0, Lamp(form, "stateIndicatorCV01"));
                Assert.Equal(1, Lamp(form, "stateIndicatorCC01"));

                Type(form, "spVoltage2", "12.5");
                Ui.Click(form, "btnVSET2");
                Type(form, "spCurrent2", "2");
                Ui.Click(form, "btnISET2");
                WaitForGauge(form, "dGVoltage2", "12.50");
                Assert.Equal("1.250", Gauge(form, "dGCurrent2"));
                Assert.Contains("VSET2:12.500", supply.Commands);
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
                WaitForGauge(form, "dGStatus", status);
                Type(form, "spVoltage2", "7");
                Ui.Click(form, "btnVSET2");

                Ui.WaitUntil(() => supply.Commands.Contains("VSET1:7.000"));
                Assert.DoesNotContain(supply.Commands, c => c.StartsWith("VSET2"));
            });
        }

        [Fact]
        public void OutputButtonTurnsTheOutputOnAndOff()
        {
            Ui.WithProgram("", (form, supply) =>
            {
                Button output = Ui.Field<Button>(form, "btnOutput");
                Ui.WaitUntil(() =>
                {
                    Ui.Raise(form, "timerRefresh_Tick");
                    return output.Text == "Output Off";
                });

                output.PerformClick();
                Assert.Equal("Output On", output.Text);
                Assert.True(form.Info.OutPut);
                Assert.Contains("OUT1", supply.Commands);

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
                ChartControl chart = Ui.Field<ChartControl>(form, "chart1");
                Ui.WaitUntil(() =>
                {
                    Ui.Raise(form, "timer1_Tick");
                    return chart.Series[3].Points.Count >= 3;
                });

                for (int i = 0; i < 4; i++)
                    Assert.Equal(chart.Series[3].Points.Count, chart.Series[i].Points.Count);
            });
        }

        [Fact]
        public void PortThatDoesNotExistIsReportedAndNothingIsPolled()
        {
            ViewTestForm form = Ui.StartProgram("/nonexistent/tty");
            try
            {
                TextBox messages = Ui.Field<ConsoleView>(form, "consoleView2").textBox;
                Ui.WaitUntil(() => messages.Text.Contains("Can not open /nonexistent/tty"));
                Thread.Sleep(200);
                Ui.Raise(form, "timerRefresh_Tick");

                Assert.False(form.Info.Driver.Running);
                Assert.Empty(form.Info.Devices[0].VOUT.Values);
                Assert.Equal(" isolated", Gauge(form, "dGStatus"));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
