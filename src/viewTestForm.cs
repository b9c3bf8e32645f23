/*
 * Drives a two-channel programmable power supply from a DevExpress form: Set buttons push voltage
 * and current set points through the shared driver, and a grid of steps can be run as a timed
 * sequence on a background task. Everything goes through one ProgrammablePowerSupplyInfo, which
 * holds the devices, the driver, the serial/parallel flags, the output state and the sequence
 * state (status, repetitions, start, end, resume index and saved steps). A 100 ms timer copies
 * readings from that object into the gauges and indicators, and a 1 s timer appends sampled output
 * to a 100-second chart window. RunSequence, PauseSequence and AbortSequence coordinate with the
 * running task only through Info.EngineStatue and the sequenceRun counter. SequencingDataTable
 * must be assigned before a grid row is added, and Info before the form loads, so that its saved
 * splitter positions apply.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraCharts;

using ProgrammablePowerSupply.PowerSimLib;
using System.Threading;
using System.Threading.Tasks;
using ProgrammablePowerSupply.Dialogs;

namespace ProgrammablePowerSupply
{
    /// <summary>
    /// One form holds both channels: each has actual-value gauges, set-value editors with Set
    /// buttons, and CV/CC indicators, alongside the live chart, the step grid and a message
    /// console.
    /// </summary>
    public class ViewTestForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Series 0 to 3 are Current1, Voltage1, Current2, Voltage2, so channel ch owns series 2*ch
        /// (current, primary axis fixed 0–5 A) and 2*ch+1 (voltage, secondary axis fixed 0–30 V).
        /// </summary>
        DevExpress.XtraCharts.ChartControl chart1;

        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent3;
        private IContainer components = null;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl3;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dGStatus;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dGCurrent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent5;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dGVoltage1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent4;
        private DevExpress.XtraEditors.SpinEdit spCurrent1;
        private DevExpress.XtraEditors.SpinEdit spVoltage1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl5;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dgSetCurrent1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent8;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl4;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dgSetVoltage1;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent7;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSequence;
        /// <summary>
        /// Keeps the WinForms default interval of 100 ms and drives the gauge, status and button
        /// refresh.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private Button btnVSET1;
        private Button btnISET1;
        /// <summary>
        /// Ticks once a second and feeds the chart.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStep;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDuration;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUset1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIset1;
        private ConsoleView consoleView2;

        /// <summary>
        /// Measures how long a sequence step spends sending set points, so that time can be taken
        /// out of the step's duration.
        /// </summary>
        MicroStopwatch watch = new MicroStopwatch();
        // The sequence's runner, and the number of aborts, which tells a runner that it was aborted.
        Task sequenceTask;
        /// <summary>
        /// Volatile so the background runner rereads it on each loop check and sees increments made
        /// on the UI thread.
        /// </summary>
        volatile int sequenceRun;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl7;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge2;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorCC01;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl6;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge1;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorCV01;
        private Button btnOutput;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl10;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dGVoltage2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent9;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl11;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dGCurrent2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent10;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spVoltage2;
        private Button btnISET2;
        private DevExpress.XtraEditors.SpinEdit spCurrent2;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl12;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dgSetVoltage2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent11;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl13;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge dgSetCurrent2;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent12;
        private Button btnVSET2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl panelControlVISet;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl14;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge digitalGaugeTime;
        private DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent digitalBackgroundLayerComponent13;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl8;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorCC02;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl9;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorGauge4;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicatorCV02;
        private DevExpress.XtraEditors.PanelControl panelControlMsg;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUset2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIset2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// Starts true to match the designer, where every button is enabled.
        /// </summary>
        private bool btnEnable = true;

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer's component container, which owns the binding source and both
        /// timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Left split panel: the CH1 and CH2 groups, the output button, the mode and clock gauges,
        /// and the message console. Right panel: the chart above the step grid. The grid columns
        /// bind by field names such as "Uset1(V)", which must match the DataTable's column names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SwiftPlotDiagram swiftPlotDiagram1 = new DevExpress.XtraCharts.SwiftPlotDiagram();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY1 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY swiftPlotDiagramSecondaryAxisY2 = new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView1 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView2 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView3 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView4 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraCharts.SwiftPlotSeriesView swiftPlotSeriesView5 = new DevExpress.XtraCharts.SwiftPlotSeriesView();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState1 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState2 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState3 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState4 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState7 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState8 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
            this.chart1 = new DevExpress.XtraCharts.ChartControl();
            this.digitalBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.digitalBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl3 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dGStatus = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dGCurrent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.consoleView2 = new ConsoleView();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dGVoltage1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.spVoltage1 = new DevExpress.XtraEditors.SpinEdit();
            this.spCurrent1 = new DevExpress.XtraEditors.SpinEdit();
            this.gaugeControl4 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dgSetVoltage1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent7 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl5 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dgSetCurrent1 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent8 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.btnVSET1 = new System.Windows.Forms.Button();
            this.btnISET1 = new System.Windows.Forms.Button();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridViewSequence = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStep = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUset1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIset1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIset2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl7 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge2 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorCC01 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.gaugeControl6 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge1 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorCV01 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnOutput = new System.Windows.Forms.Button();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl8 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge3 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorCC02 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.gaugeControl9 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.stateIndicatorGauge4 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
            this.stateIndicatorCV02 = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl10 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dGVoltage2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent9 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl11 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dGCurrent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent10 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.spVoltage2 = new DevExpress.XtraEditors.SpinEdit();
            this.btnISET2 = new System.Windows.Forms.Button();
            this.spCurrent2 = new DevExpress.XtraEditors.SpinEdit();
            this.gaugeControl12 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dgSetVoltage2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent11 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.gaugeControl13 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.dgSetCurrent2 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent12 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.btnVSET2 = new System.Windows.Forms.Button();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlMsg = new DevExpress.XtraEditors.PanelControl();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.panelControlVISet = new DevExpress.XtraEditors.PanelControl();
            this.gaugeControl14 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.digitalGaugeTime = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalGauge();
            this.digitalBackgroundLayerComponent13 = new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVoltage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVoltage1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetVoltage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetCurrent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSequence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCC01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCV01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCC02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCV02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGCurrent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spVoltage2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetVoltage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetCurrent2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMsg)).BeginInit();
            this.panelControlMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVISet)).BeginInit();
            this.panelControlVISet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart1
            // 
            this.chart1.Cursor = System.Windows.Forms.Cursors.Default;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.AggregateFunction = DevExpress.XtraCharts.AggregateFunction.None;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.AutoGrid = false;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridAlignment = DevExpress.XtraCharts.DateTimeGridAlignment.Second;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.GridSpacing = 10D;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.MeasureUnit = DevExpress.XtraCharts.DateTimeMeasureUnit.Millisecond;
            swiftPlotDiagram1.AxisX.DateTimeScaleOptions.ScaleMode = DevExpress.XtraCharts.ScaleMode.Automatic;
            swiftPlotDiagram1.AxisX.GridLines.Visible = true;
            swiftPlotDiagram1.AxisX.Interlaced = true;
            swiftPlotDiagram1.AxisX.Label.TextPattern = "{A:mm:ss}";
            swiftPlotDiagram1.AxisX.Thickness = 2;
            swiftPlotDiagram1.AxisX.Tickmarks.MinorLength = 1;
            swiftPlotDiagram1.AxisX.Title.Antialiasing = false;
            swiftPlotDiagram1.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            swiftPlotDiagram1.AxisX.Title.Text = "Time";
            swiftPlotDiagram1.AxisX.Title.Visible = true;
            swiftPlotDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisX.WholeRange.AutoSideMargins = true;
            swiftPlotDiagram1.AxisY.Thickness = 2;
            swiftPlotDiagram1.AxisY.Title.Antialiasing = false;
            swiftPlotDiagram1.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            swiftPlotDiagram1.AxisY.Title.Text = "Current(A)";
            swiftPlotDiagram1.AxisY.Title.Visible = true;
            swiftPlotDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.AxisY.WholeRange.Auto = false;
            swiftPlotDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            swiftPlotDiagram1.AxisY.WholeRange.MaxValueSerializable = "5";
            swiftPlotDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            swiftPlotDiagram1.AxisY.WholeRange.SideMarginsValue = 1D;
            swiftPlotDiagram1.DefaultPane.EnableAxisXScrolling = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.DefaultPane.EnableAxisXZooming = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.DefaultPane.EnableAxisYScrolling = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.DefaultPane.EnableAxisYZooming = DevExpress.Utils.DefaultBoolean.True;
            swiftPlotDiagram1.DefaultPane.ScrollBarOptions.XAxisScrollBarAlignment = DevExpress.XtraCharts.ScrollBarAlignment.Far;
            swiftPlotDiagram1.DefaultPane.ScrollBarOptions.YAxisScrollBarAlignment = DevExpress.XtraCharts.ScrollBarAlignment.Far;
            swiftPlotDiagramSecondaryAxisY1.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            swiftPlotDiagramSecondaryAxisY1.AxisID = 0;
            swiftPlotDiagramSecondaryAxisY1.Name = "Secondary AxisY 1";
            swiftPlotDiagramSecondaryAxisY1.Thickness = 2;
            swiftPlotDiagramSecondaryAxisY1.Title.Antialiasing = false;
            swiftPlotDiagramSecondaryAxisY1.Title.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            swiftPlotDiagramSecondaryAxisY1.Title.Text = "Voltage (V)";
            swiftPlotDiagramSecondaryAxisY1.Title.Visible = true;
            swiftPlotDiagramSecondaryAxisY1.VisibleInPanesSerializable = "-1";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.Auto = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.AutoSideMargins = false;
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MaxValueSerializable = "30";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.MinValueSerializable = "0";
            swiftPlotDiagramSecondaryAxisY1.WholeRange.SideMarginsValue = 6D;
            swiftPlotDiagramSecondaryAxisY2.Alignment = DevExpress.XtraCharts.AxisAlignment.Near;
            swiftPlotDiagramSecondaryAxisY2.AxisID = 1;
            swiftPlotDiagramSecondaryAxisY2.Name = "Secondary AxisY 2";
            swiftPlotDiagramSecondaryAxisY2.Title.Text = "Voltage (V)";
            swiftPlotDiagramSecondaryAxisY2.Title.Visible = true;
            swiftPlotDiagramSecondaryAxisY2.Visible = false;
            swiftPlotDiagramSecondaryAxisY2.VisibleInPanesSerializable = "-1";
            swiftPlotDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY[] {
            swiftPlotDiagramSecondaryAxisY1,
            swiftPlotDiagramSecondaryAxisY2});
            this.chart1.Diagram = swiftPlotDiagram1;
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.EmptyChartText.Text = "No Data";
            this.chart1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chart1.Legend.BackColor = System.Drawing.Color.Transparent;
            this.chart1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.RightToLeft;
            this.chart1.Legend.EquallySpacedItems = false;
            this.chart1.Legend.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Solid;
            this.chart1.Legend.UseCheckBoxes = true;
            this.chart1.Location = new System.Drawing.Point(0, 0);
            this.chart1.Margin = new System.Windows.Forms.Padding(4);
            this.chart1.Name = "chart1";
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series1.Name = "Current1";
            swiftPlotSeriesView1.Antialiasing = true;
            swiftPlotSeriesView1.LineStyle.Thickness = 4;
            series1.View = swiftPlotSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series2.Name = "Voltage1";
            swiftPlotSeriesView2.Antialiasing = true;
            swiftPlotSeriesView2.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView2.Color = System.Drawing.Color.FromArgb(255, 0, 0);
            swiftPlotSeriesView2.LineStyle.Thickness = 4;
            series2.View = swiftPlotSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series3.Name = "Current2";
            swiftPlotSeriesView3.Antialiasing = true;
            swiftPlotSeriesView3.LineStyle.Thickness = 4;
            series3.View = swiftPlotSeriesView3;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.DateTime;
            series4.Name = "Voltage2";
            swiftPlotSeriesView4.Antialiasing = true;
            swiftPlotSeriesView4.AxisYName = "Secondary AxisY 1";
            swiftPlotSeriesView4.Color = System.Drawing.Color.Fuchsia;
            swiftPlotSeriesView4.LineStyle.Thickness = 4;
            series4.View = swiftPlotSeriesView4;
            this.chart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4};
            this.chart1.SeriesTemplate.View = swiftPlotSeriesView5;
            this.chart1.Size = new System.Drawing.Size(914, 294);
            this.chart1.TabIndex = 0;
            // 
            // digitalBackgroundLayerComponent1
            // 
            this.digitalBackgroundLayerComponent1.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(265.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent1.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent1.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent1.ZOrder = 1000;
            // 
            // digitalBackgroundLayerComponent2
            // 
            this.digitalBackgroundLayerComponent2.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(265.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent2.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent2.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent2.ZOrder = 1000;
            // 
            // digitalBackgroundLayerComponent3
            // 
            this.digitalBackgroundLayerComponent3.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(265.8125F, 99.9625F);
            this.digitalBackgroundLayerComponent3.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent3.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent3.ZOrder = 1000;
            // 
            // gaugeControl3
            // 
            this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dGStatus});
            this.gaugeControl3.Location = new System.Drawing.Point(206, 441);
            this.gaugeControl3.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl3.Name = "gaugeControl3";
            this.gaugeControl3.Size = new System.Drawing.Size(218, 60);
            this.gaugeControl3.TabIndex = 5;
            // 
            // dGStatus
            // 
            this.dGStatus.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dGStatus.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dGStatus.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent6});
            this.dGStatus.Bounds = new System.Drawing.Rectangle(6, 6, 206, 48);
            this.dGStatus.DigitCount = 8;
            this.dGStatus.Name = "dGStatus";
            this.dGStatus.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dGStatus.Text = " isolated";
            // 
            // digitalBackgroundLayerComponent6
            // 
            this.digitalBackgroundLayerComponent6.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(409.7F, 99.9625F);
            this.digitalBackgroundLayerComponent6.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent6.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent6.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent6.ZOrder = 1000;
            // 
            // gaugeControl2
            // 
            this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dGCurrent1});
            this.gaugeControl2.Location = new System.Drawing.Point(15, 119);
            this.gaugeControl2.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl2.Name = "gaugeControl2";
            this.gaugeControl2.Size = new System.Drawing.Size(180, 80);
            this.gaugeControl2.TabIndex = 4;
            // 
            // dGCurrent1
            // 
            this.dGCurrent1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dGCurrent1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dGCurrent1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent5});
            this.dGCurrent1.Bounds = new System.Drawing.Rectangle(6, 6, 168, 68);
            this.dGCurrent1.DigitCount = 4;
            this.dGCurrent1.Name = "dGCurrent1";
            this.dGCurrent1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dGCurrent1.Text = "0.00";
            // 
            // digitalBackgroundLayerComponent5
            // 
            this.digitalBackgroundLayerComponent5.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent5.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent5.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent5.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent5.ZOrder = 1000;
            // 
            // consoleView2
            // 
            this.consoleView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consoleView2.Location = new System.Drawing.Point(2, 26);
            this.consoleView2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.consoleView2.Name = "consoleView2";
            this.consoleView2.Size = new System.Drawing.Size(717, 335);
            this.consoleView2.TabIndex = 20;
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dGVoltage1});
            this.gaugeControl1.Location = new System.Drawing.Point(15, 38);
            this.gaugeControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.Size = new System.Drawing.Size(180, 80);
            this.gaugeControl1.TabIndex = 3;
            // 
            // dGVoltage1
            // 
            this.dGVoltage1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dGVoltage1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dGVoltage1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent4});
            this.dGVoltage1.Bounds = new System.Drawing.Rectangle(6, 6, 168, 68);
            this.dGVoltage1.DigitCount = 4;
            this.dGVoltage1.Name = "dGVoltage1";
            this.dGVoltage1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dGVoltage1.Text = "0.00";
            // 
            // digitalBackgroundLayerComponent4
            // 
            this.digitalBackgroundLayerComponent4.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent4.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent4.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent4.ZOrder = 1000;
            // 
            // spVoltage1
            // 
            this.spVoltage1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVoltage1.EnterMoveNextControl = true;
            this.spVoltage1.Location = new System.Drawing.Point(15, 38);
            this.spVoltage1.Margin = new System.Windows.Forms.Padding(4);
            this.spVoltage1.Name = "spVoltage1";
            this.spVoltage1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spVoltage1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.spVoltage1.Properties.Appearance.Options.UseFont = true;
            this.spVoltage1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVoltage1.Properties.EditValueChangedDelay = 1000;
            this.spVoltage1.Properties.Mask.BeepOnError = true;
            this.spVoltage1.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spVoltage1.Size = new System.Drawing.Size(109, 46);
            this.spVoltage1.TabIndex = 6;
            // 
            // spCurrent1
            // 
            this.spCurrent1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCurrent1.EnterMoveNextControl = true;
            this.spCurrent1.Location = new System.Drawing.Point(15, 92);
            this.spCurrent1.Margin = new System.Windows.Forms.Padding(4);
            this.spCurrent1.Name = "spCurrent1";
            this.spCurrent1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.spCurrent1.Properties.Appearance.Options.UseFont = true;
            this.spCurrent1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCurrent1.Properties.EditValueChangedDelay = 1000;
            this.spCurrent1.Properties.Mask.BeepOnError = true;
            this.spCurrent1.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spCurrent1.Size = new System.Drawing.Size(109, 46);
            this.spCurrent1.TabIndex = 7;
            // 
            // gaugeControl4
            // 
            this.gaugeControl4.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dgSetVoltage1});
            this.gaugeControl4.Location = new System.Drawing.Point(205, 38);
            this.gaugeControl4.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl4.Name = "gaugeControl4";
            this.gaugeControl4.Size = new System.Drawing.Size(100, 46);
            this.gaugeControl4.TabIndex = 6;
            // 
            // dgSetVoltage1
            // 
            this.dgSetVoltage1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dgSetVoltage1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dgSetVoltage1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent7});
            this.dgSetVoltage1.Bounds = new System.Drawing.Rectangle(6, 6, 88, 34);
            this.dgSetVoltage1.DigitCount = 4;
            this.dgSetVoltage1.Name = "dgSetVoltage1";
            this.dgSetVoltage1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dgSetVoltage1.Text = "0.0";
            // 
            // digitalBackgroundLayerComponent7
            // 
            this.digitalBackgroundLayerComponent7.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent7.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent7.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent7.ZOrder = 1000;
            // 
            // gaugeControl5
            // 
            this.gaugeControl5.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dgSetCurrent1});
            this.gaugeControl5.Location = new System.Drawing.Point(205, 92);
            this.gaugeControl5.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl5.Name = "gaugeControl5";
            this.gaugeControl5.Size = new System.Drawing.Size(100, 46);
            this.gaugeControl5.TabIndex = 4;
            // 
            // dgSetCurrent1
            // 
            this.dgSetCurrent1.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dgSetCurrent1.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dgSetCurrent1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent8});
            this.dgSetCurrent1.Bounds = new System.Drawing.Rectangle(6, 6, 88, 34);
            this.dgSetCurrent1.DigitCount = 4;
            this.dgSetCurrent1.Name = "dgSetCurrent1";
            this.dgSetCurrent1.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dgSetCurrent1.Text = "0.0";
            // 
            // digitalBackgroundLayerComponent8
            // 
            this.digitalBackgroundLayerComponent8.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent8.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent8.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent8.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent8.ZOrder = 1000;
            // 
            // btnVSET1
            // 
            this.btnVSET1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnVSET1.Location = new System.Drawing.Point(147, 38);
            this.btnVSET1.Margin = new System.Windows.Forms.Padding(4);
            this.btnVSET1.Name = "btnVSET1";
            this.btnVSET1.Size = new System.Drawing.Size(50, 46);
            this.btnVSET1.TabIndex = 15;
            this.btnVSET1.Text = "Set";
            this.btnVSET1.UseMnemonic = false;
            this.btnVSET1.UseVisualStyleBackColor = true;
            this.btnVSET1.Click += new System.EventHandler(this.btnVSET1_Click);
            // 
            // btnISET1
            // 
            this.btnISET1.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnISET1.Location = new System.Drawing.Point(147, 92);
            this.btnISET1.Margin = new System.Windows.Forms.Padding(4);
            this.btnISET1.Name = "btnISET1";
            this.btnISET1.Size = new System.Drawing.Size(50, 46);
            this.btnISET1.TabIndex = 16;
            this.btnISET1.Text = "Set";
            this.btnISET1.UseVisualStyleBackColor = true;
            this.btnISET1.Click += new System.EventHandler(this.btnISET1_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl2.DataSource = this.bindingSource1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.MainView = this.gridViewSequence;
            this.gridControl2.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl2.Size = new System.Drawing.Size(914, 591);
            this.gridControl2.TabIndex = 12;
            this.gridControl2.UseEmbeddedNavigator = true;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSequence});
            // 
            // gridViewSequence
            // 
            this.gridViewSequence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStep,
            this.gridColumnUset1,
            this.gridColumnIset1,
            this.gridColumnUset2,
            this.gridColumnIset2,
            this.gridColumnDuration});
            this.gridViewSequence.GridControl = this.gridControl2;
            this.gridViewSequence.Name = "gridViewSequence";
            this.gridViewSequence.OptionsView.ShowGroupPanel = false;
            this.gridViewSequence.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewSequence_InitNewRow);
            // 
            // gridColumnStep
            // 
            this.gridColumnStep.Caption = "Step";
            this.gridColumnStep.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnStep.FieldName = "Step";
            this.gridColumnStep.Name = "gridColumnStep";
            this.gridColumnStep.Visible = true;
            this.gridColumnStep.VisibleIndex = 0;
            // 
            // gridColumnUset1
            // 
            this.gridColumnUset1.Caption = "Uset1(V)";
            this.gridColumnUset1.FieldName = "Uset1(V)";
            this.gridColumnUset1.Name = "gridColumnUset1";
            this.gridColumnUset1.Visible = true;
            this.gridColumnUset1.VisibleIndex = 1;
            // 
            // gridColumnIset1
            // 
            this.gridColumnIset1.Caption = "Iset1(A)";
            this.gridColumnIset1.FieldName = "Iset1(A)";
            this.gridColumnIset1.Name = "gridColumnIset1";
            this.gridColumnIset1.Visible = true;
            this.gridColumnIset1.VisibleIndex = 2;
            // 
            // gridColumnUset2
            // 
            this.gridColumnUset2.Caption = "Uset2(V)";
            this.gridColumnUset2.FieldName = "Uset2(V)";
            this.gridColumnUset2.Name = "gridColumnUset2";
            this.gridColumnUset2.Visible = true;
            this.gridColumnUset2.VisibleIndex = 3;
            // 
            // gridColumnIset2
            // 
            this.gridColumnIset2.Caption = "Iset2(A)";
            this.gridColumnIset2.FieldName = "Iset2(A)";
            this.gridColumnIset2.Name = "gridColumnIset2";
            this.gridColumnIset2.Visible = true;
            this.gridColumnIset2.VisibleIndex = 4;
            // 
            // gridColumnDuration
            // 
            this.gridColumnDuration.Caption = "Duration(s)";
            this.gridColumnDuration.DisplayFormat.FormatString = "{0:N0}";
            this.gridColumnDuration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDuration.FieldName = "Duration(s)";
            this.gridColumnDuration.Name = "gridColumnDuration";
            this.gridColumnDuration.Visible = true;
            this.gridColumnDuration.VisibleIndex = 5;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.spVoltage1);
            this.groupControl1.Controls.Add(this.btnISET1);
            this.groupControl1.Controls.Add(this.spCurrent1);
            this.groupControl1.Controls.Add(this.gaugeControl4);
            this.groupControl1.Controls.Add(this.gaugeControl5);
            this.groupControl1.Controls.Add(this.btnVSET1);
            this.groupControl1.Location = new System.Drawing.Point(12, 253);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(325, 154);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "Set Value";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(131, 106);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(10, 18);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "A";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(131, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 18);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "V";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.gaugeControl7);
            this.groupControl2.Controls.Add(this.gaugeControl6);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.gaugeControl1);
            this.groupControl2.Controls.Add(this.gaugeControl2);
            this.groupControl2.Location = new System.Drawing.Point(13, 38);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(325, 212);
            this.groupControl2.TabIndex = 22;
            this.groupControl2.Text = "Actual Value";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Location = new System.Drawing.Point(230, 148);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(22, 22);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "CC";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Location = new System.Drawing.Point(235, 67);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(22, 22);
            this.labelControl5.TabIndex = 26;
            this.labelControl5.Text = "CV";
            // 
            // gaugeControl7
            // 
            this.gaugeControl7.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge2});
            this.gaugeControl7.Location = new System.Drawing.Point(264, 134);
            this.gaugeControl7.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl7.Name = "gaugeControl7";
            this.gaugeControl7.Size = new System.Drawing.Size(50, 50);
            this.gaugeControl7.TabIndex = 25;
            // 
            // stateIndicatorGauge2
            // 
            this.stateIndicatorGauge2.Bounds = new System.Drawing.Rectangle(6, 6, 38, 38);
            this.stateIndicatorGauge2.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorCC01});
            this.stateIndicatorGauge2.Name = "stateIndicatorGauge2";
            // 
            // stateIndicatorCC01
            // 
            this.stateIndicatorCC01.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorCC01.Name = "stateIndicatorComponent1";
            this.stateIndicatorCC01.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorCC01.StateIndex = 0;
            indicatorState1.Name = "State1";
            indicatorState1.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState2.Name = "State2";
            indicatorState2.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorCC01.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState1,
            indicatorState2});
            // 
            // gaugeControl6
            // 
            this.gaugeControl6.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge1});
            this.gaugeControl6.Location = new System.Drawing.Point(264, 53);
            this.gaugeControl6.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl6.Name = "gaugeControl6";
            this.gaugeControl6.Size = new System.Drawing.Size(50, 50);
            this.gaugeControl6.TabIndex = 24;
            // 
            // stateIndicatorGauge1
            // 
            this.stateIndicatorGauge1.Bounds = new System.Drawing.Rectangle(6, 6, 38, 38);
            this.stateIndicatorGauge1.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorCV01});
            this.stateIndicatorGauge1.Name = "stateIndicatorGauge1";
            // 
            // stateIndicatorCV01
            // 
            this.stateIndicatorCV01.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorCV01.Name = "stateIndicatorComponent1";
            this.stateIndicatorCV01.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorCV01.StateIndex = 0;
            indicatorState3.Name = "State1";
            indicatorState3.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState4.Name = "State2";
            indicatorState4.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorCV01.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState3,
            indicatorState4});
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Location = new System.Drawing.Point(199, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(11, 22);
            this.labelControl4.TabIndex = 19;
            this.labelControl4.Text = "A";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Location = new System.Drawing.Point(202, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(11, 22);
            this.labelControl3.TabIndex = 18;
            this.labelControl3.Text = "V";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.groupControl2);
            this.groupControl3.Controls.Add(this.groupControl1);
            this.groupControl3.Location = new System.Drawing.Point(5, 5);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(350, 421);
            this.groupControl3.TabIndex = 23;
            this.groupControl3.Text = "CH1";
            // 
            // btnOutput
            // 
            this.btnOutput.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnOutput.Location = new System.Drawing.Point(19, 441);
            this.btnOutput.Margin = new System.Windows.Forms.Padding(4);
            this.btnOutput.Name = "btnOutput";
            this.btnOutput.Size = new System.Drawing.Size(180, 60);
            this.btnOutput.TabIndex = 24;
            this.btnOutput.Text = "&Output Off";
            this.btnOutput.UseVisualStyleBackColor = true;
            this.btnOutput.Click += new System.EventHandler(this.btnOutput_Click);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.groupControl5);
            this.groupControl4.Controls.Add(this.groupControl6);
            this.groupControl4.Location = new System.Drawing.Point(363, 5);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(350, 421);
            this.groupControl4.TabIndex = 25;
            this.groupControl4.Text = "CH2";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl7);
            this.groupControl5.Controls.Add(this.labelControl8);
            this.groupControl5.Controls.Add(this.gaugeControl8);
            this.groupControl5.Controls.Add(this.gaugeControl9);
            this.groupControl5.Controls.Add(this.labelControl9);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.gaugeControl10);
            this.groupControl5.Controls.Add(this.gaugeControl11);
            this.groupControl5.Location = new System.Drawing.Point(13, 38);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(325, 212);
            this.groupControl5.TabIndex = 22;
            this.groupControl5.Text = "Actual Value";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Location = new System.Drawing.Point(230, 148);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(22, 22);
            this.labelControl7.TabIndex = 27;
            this.labelControl7.Text = "CC";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Location = new System.Drawing.Point(235, 67);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(22, 22);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "CV";
            // 
            // gaugeControl8
            // 
            this.gaugeControl8.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge3});
            this.gaugeControl8.Location = new System.Drawing.Point(264, 134);
            this.gaugeControl8.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl8.Name = "gaugeControl8";
            this.gaugeControl8.Size = new System.Drawing.Size(50, 50);
            this.gaugeControl8.TabIndex = 25;
            // 
            // stateIndicatorGauge3
            // 
            this.stateIndicatorGauge3.Bounds = new System.Drawing.Rectangle(6, 6, 38, 38);
            this.stateIndicatorGauge3.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorCC02});
            this.stateIndicatorGauge3.Name = "stateIndicatorGauge3";
            // 
            // stateIndicatorCC02
            // 
            this.stateIndicatorCC02.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorCC02.Name = "stateIndicatorComponent1";
            this.stateIndicatorCC02.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorCC02.StateIndex = 0;
            indicatorState5.Name = "State1";
            indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState6.Name = "State2";
            indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorCC02.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6});
            // 
            // gaugeControl9
            // 
            this.gaugeControl9.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorGauge4});
            this.gaugeControl9.Location = new System.Drawing.Point(264, 53);
            this.gaugeControl9.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl9.Name = "gaugeControl9";
            this.gaugeControl9.Size = new System.Drawing.Size(50, 50);
            this.gaugeControl9.TabIndex = 24;
            // 
            // stateIndicatorGauge4
            // 
            this.stateIndicatorGauge4.Bounds = new System.Drawing.Rectangle(6, 6, 38, 38);
            this.stateIndicatorGauge4.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicatorCV02});
            this.stateIndicatorGauge4.Name = "stateIndicatorGauge4";
            // 
            // stateIndicatorCV02
            // 
            this.stateIndicatorCV02.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
            this.stateIndicatorCV02.Name = "stateIndicatorComponent1";
            this.stateIndicatorCV02.Size = new System.Drawing.SizeF(200F, 200F);
            this.stateIndicatorCV02.StateIndex = 0;
            indicatorState7.Name = "State1";
            indicatorState7.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight1;
            indicatorState8.Name = "State2";
            indicatorState8.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.ElectricLight4;
            this.stateIndicatorCV02.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState7,
            indicatorState8});
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Location = new System.Drawing.Point(199, 148);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(11, 22);
            this.labelControl9.TabIndex = 19;
            this.labelControl9.Text = "A";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Location = new System.Drawing.Point(202, 67);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(11, 22);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "V";
            // 
            // gaugeControl10
            // 
            this.gaugeControl10.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dGVoltage2});
            this.gaugeControl10.Location = new System.Drawing.Point(15, 38);
            this.gaugeControl10.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl10.Name = "gaugeControl10";
            this.gaugeControl10.Size = new System.Drawing.Size(180, 80);
            this.gaugeControl10.TabIndex = 3;
            // 
            // dGVoltage2
            // 
            this.dGVoltage2.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dGVoltage2.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dGVoltage2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent9});
            this.dGVoltage2.Bounds = new System.Drawing.Rectangle(6, 6, 168, 68);
            this.dGVoltage2.DigitCount = 4;
            this.dGVoltage2.Name = "dGVoltage2";
            this.dGVoltage2.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dGVoltage2.Text = "0.00";
            // 
            // digitalBackgroundLayerComponent9
            // 
            this.digitalBackgroundLayerComponent9.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent9.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent9.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent9.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent9.ZOrder = 1000;
            // 
            // gaugeControl11
            // 
            this.gaugeControl11.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dGCurrent2});
            this.gaugeControl11.Location = new System.Drawing.Point(15, 119);
            this.gaugeControl11.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl11.Name = "gaugeControl11";
            this.gaugeControl11.Size = new System.Drawing.Size(180, 80);
            this.gaugeControl11.TabIndex = 4;
            // 
            // dGCurrent2
            // 
            this.dGCurrent2.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dGCurrent2.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dGCurrent2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent10});
            this.dGCurrent2.Bounds = new System.Drawing.Rectangle(6, 6, 168, 68);
            this.dGCurrent2.DigitCount = 4;
            this.dGCurrent2.Name = "dGCurrent2";
            this.dGCurrent2.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dGCurrent2.Text = "0.00";
            // 
            // digitalBackgroundLayerComponent10
            // 
            this.digitalBackgroundLayerComponent10.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent10.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent10.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent10.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent10.ZOrder = 1000;
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl11);
            this.groupControl6.Controls.Add(this.labelControl12);
            this.groupControl6.Controls.Add(this.spVoltage2);
            this.groupControl6.Controls.Add(this.btnISET2);
            this.groupControl6.Controls.Add(this.spCurrent2);
            this.groupControl6.Controls.Add(this.gaugeControl12);
            this.groupControl6.Controls.Add(this.gaugeControl13);
            this.groupControl6.Controls.Add(this.btnVSET2);
            this.groupControl6.Location = new System.Drawing.Point(13, 253);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(325, 154);
            this.groupControl6.TabIndex = 21;
            this.groupControl6.Text = "Set Value";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(131, 106);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(10, 18);
            this.labelControl11.TabIndex = 18;
            this.labelControl11.Text = "A";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(131, 52);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(9, 18);
            this.labelControl12.TabIndex = 17;
            this.labelControl12.Text = "V";
            // 
            // spVoltage2
            // 
            this.spVoltage2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spVoltage2.EnterMoveNextControl = true;
            this.spVoltage2.Location = new System.Drawing.Point(15, 38);
            this.spVoltage2.Margin = new System.Windows.Forms.Padding(4);
            this.spVoltage2.Name = "spVoltage2";
            this.spVoltage2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spVoltage2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.spVoltage2.Properties.Appearance.Options.UseFont = true;
            this.spVoltage2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spVoltage2.Properties.EditValueChangedDelay = 1000;
            this.spVoltage2.Properties.Mask.BeepOnError = true;
            this.spVoltage2.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spVoltage2.Size = new System.Drawing.Size(109, 46);
            this.spVoltage2.TabIndex = 6;
            // 
            // btnISET2
            // 
            this.btnISET2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnISET2.Location = new System.Drawing.Point(147, 92);
            this.btnISET2.Margin = new System.Windows.Forms.Padding(4);
            this.btnISET2.Name = "btnISET2";
            this.btnISET2.Size = new System.Drawing.Size(50, 46);
            this.btnISET2.TabIndex = 16;
            this.btnISET2.Text = "Set";
            this.btnISET2.UseVisualStyleBackColor = true;
            this.btnISET2.Click += new System.EventHandler(this.btnISET2_Click);
            // 
            // spCurrent2
            // 
            this.spCurrent2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCurrent2.EnterMoveNextControl = true;
            this.spCurrent2.Location = new System.Drawing.Point(15, 92);
            this.spCurrent2.Margin = new System.Windows.Forms.Padding(4);
            this.spCurrent2.Name = "spCurrent2";
            this.spCurrent2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.spCurrent2.Properties.Appearance.Options.UseFont = true;
            this.spCurrent2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCurrent2.Properties.EditValueChangedDelay = 1000;
            this.spCurrent2.Properties.Mask.BeepOnError = true;
            this.spCurrent2.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spCurrent2.Size = new System.Drawing.Size(109, 46);
            this.spCurrent2.TabIndex = 7;
            // 
            // gaugeControl12
            // 
            this.gaugeControl12.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dgSetVoltage2});
            this.gaugeControl12.Location = new System.Drawing.Point(205, 38);
            this.gaugeControl12.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl12.Name = "gaugeControl12";
            this.gaugeControl12.Size = new System.Drawing.Size(100, 46);
            this.gaugeControl12.TabIndex = 6;
            // 
            // dgSetVoltage2
            // 
            this.dgSetVoltage2.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dgSetVoltage2.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dgSetVoltage2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent11});
            this.dgSetVoltage2.Bounds = new System.Drawing.Rectangle(6, 6, 88, 34);
            this.dgSetVoltage2.DigitCount = 4;
            this.dgSetVoltage2.Name = "dgSetVoltage2";
            this.dgSetVoltage2.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dgSetVoltage2.Text = "0.0";
            // 
            // digitalBackgroundLayerComponent11
            // 
            this.digitalBackgroundLayerComponent11.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent11.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent11.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent11.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent11.ZOrder = 1000;
            // 
            // gaugeControl13
            // 
            this.gaugeControl13.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.dgSetCurrent2});
            this.gaugeControl13.Location = new System.Drawing.Point(205, 92);
            this.gaugeControl13.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl13.Name = "gaugeControl13";
            this.gaugeControl13.Size = new System.Drawing.Size(100, 46);
            this.gaugeControl13.TabIndex = 4;
            // 
            // dgSetCurrent2
            // 
            this.dgSetCurrent2.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.dgSetCurrent2.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.dgSetCurrent2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent12});
            this.dgSetCurrent2.Bounds = new System.Drawing.Rectangle(6, 6, 88, 34);
            this.dgSetCurrent2.DigitCount = 4;
            this.dgSetCurrent2.Name = "dgSetCurrent2";
            this.dgSetCurrent2.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.dgSetCurrent2.Text = "0.0";
            // 
            // digitalBackgroundLayerComponent12
            // 
            this.digitalBackgroundLayerComponent12.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(217.85F, 99.9625F);
            this.digitalBackgroundLayerComponent12.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent12.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent12.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent12.ZOrder = 1000;
            // 
            // btnVSET2
            // 
            this.btnVSET2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnVSET2.Location = new System.Drawing.Point(147, 38);
            this.btnVSET2.Margin = new System.Windows.Forms.Padding(4);
            this.btnVSET2.Name = "btnVSET2";
            this.btnVSET2.Size = new System.Drawing.Size(50, 46);
            this.btnVSET2.TabIndex = 15;
            this.btnVSET2.Text = "Set";
            this.btnVSET2.UseVisualStyleBackColor = true;
            this.btnVSET2.Click += new System.EventHandler(this.btnVSET2_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControlMsg);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControlVISet);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1644, 890);
            this.splitContainerControl1.SplitterPosition = 725;
            this.splitContainerControl1.TabIndex = 26;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // panelControlMsg
            // 
            this.panelControlMsg.Controls.Add(this.groupControl7);
            this.panelControlMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlMsg.Location = new System.Drawing.Point(0, 523);
            this.panelControlMsg.Name = "panelControlMsg";
            this.panelControlMsg.Size = new System.Drawing.Size(725, 367);
            this.panelControlMsg.TabIndex = 22;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.consoleView2);
            this.groupControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl7.Location = new System.Drawing.Point(2, 2);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(721, 363);
            this.groupControl7.TabIndex = 21;
            this.groupControl7.Text = "Messages";
            // 
            // panelControlVISet
            // 
            this.panelControlVISet.Controls.Add(this.gaugeControl14);
            this.panelControlVISet.Controls.Add(this.groupControl3);
            this.panelControlVISet.Controls.Add(this.groupControl4);
            this.panelControlVISet.Controls.Add(this.gaugeControl3);
            this.panelControlVISet.Controls.Add(this.btnOutput);
            this.panelControlVISet.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlVISet.Location = new System.Drawing.Point(0, 0);
            this.panelControlVISet.Name = "panelControlVISet";
            this.panelControlVISet.Size = new System.Drawing.Size(725, 523);
            this.panelControlVISet.TabIndex = 0;
            // 
            // gaugeControl14
            // 
            this.gaugeControl14.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.digitalGaugeTime});
            this.gaugeControl14.Location = new System.Drawing.Point(509, 441);
            this.gaugeControl14.Margin = new System.Windows.Forms.Padding(4);
            this.gaugeControl14.Name = "gaugeControl14";
            this.gaugeControl14.Size = new System.Drawing.Size(168, 60);
            this.gaugeControl14.TabIndex = 26;
            // 
            // digitalGaugeTime
            // 
            this.digitalGaugeTime.AppearanceOff.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#233342");
            this.digitalGaugeTime.AppearanceOn.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#39A7CE");
            this.digitalGaugeTime.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Digital.DigitalBackgroundLayerComponent[] {
            this.digitalBackgroundLayerComponent13});
            this.digitalGaugeTime.Bounds = new System.Drawing.Rectangle(6, 6, 156, 48);
            this.digitalGaugeTime.DigitCount = 6;
            this.digitalGaugeTime.Name = "digitalGaugeTime";
            this.digitalGaugeTime.Padding = new DevExpress.XtraGauges.Core.Base.TextSpacing(26, 20, 26, 20);
            this.digitalGaugeTime.Text = "12:34:12";
            // 
            // digitalBackgroundLayerComponent13
            // 
            this.digitalBackgroundLayerComponent13.BottomRight = new DevExpress.XtraGauges.Core.Base.PointF2D(313.775F, 99.9625F);
            this.digitalBackgroundLayerComponent13.Name = "digitalBackgroundLayerComponent1";
            this.digitalBackgroundLayerComponent13.ShapeType = DevExpress.XtraGauges.Core.Model.DigitalBackgroundShapeSetType.Style20;
            this.digitalBackgroundLayerComponent13.TopLeft = new DevExpress.XtraGauges.Core.Base.PointF2D(26F, 0F);
            this.digitalBackgroundLayerComponent13.ZOrder = 1000;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.chart1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.gridControl2);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(914, 890);
            this.splitContainerControl2.SplitterPosition = 294;
            this.splitContainerControl2.TabIndex = 23;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // ViewTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1644, 890);
            this.Controls.Add(this.splitContainerControl1);
            this.LookAndFeel.SkinName = "VS2010";
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ViewTestForm";
            this.Text = "TestForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TestForm_FormClosing);
            this.Load += new System.EventHandler(this.FormTestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagramSecondaryAxisY2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(swiftPlotSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVoltage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spVoltage1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetVoltage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetCurrent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSequence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCC01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCV01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCC02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorGauge4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stateIndicatorCV02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGCurrent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spVoltage2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCurrent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetVoltage2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetCurrent2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMsg)).EndInit();
            this.panelControlMsg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlVISet)).EndInit();
            this.panelControlVISet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.digitalGaugeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digitalBackgroundLayerComponent13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Enables or disables the output button and all four Set buttons together; controls are
        /// touched only when the value really changes, and it must be set on the UI thread.
        /// </summary>
        public bool BtnEnable
        {
            get { return btnEnable; }
            set 
            {
                if (btnEnable != value)
                {
                    btnEnable = value;
                    this.btnOutput.Enabled = btnEnable;
                    this.btnISET1.Enabled = btnEnable;
                    this.btnVSET1.Enabled = btnEnable;
                    this.btnISET2.Enabled = btnEnable;
                    this.btnVSET2.Enabled = btnEnable;
                }
            }
        }

        /// <summary>
        /// Created here so the Load and Closing handlers always have an object to read and write,
        /// even if Info is never assigned.
        /// </summary>
        ProgrammablePowerSupplyInfo info = new ProgrammablePowerSupplyInfo();

        public ProgrammablePowerSupplyInfo Info
        {
            get { return info; }
            set { info = value; }
        }

        DataTable dt;

        /// <summary>
        /// Rebinds the grid through bindingSource1; the same table is queried when a new row is
        /// added, so it has to be set before the user edits the grid.
        /// </summary>
        public DataTable SequencingDataTable
        {
            get { return dt; }
            set 
            { 
                dt = value;

                this.bindingSource1.DataSource = this.dt;
                this.gridViewSequence.RefreshData();
            }
        }


        #region 构造函数
        public ViewTestForm()
        {
            InitializeComponent();
        }
        #endregion

        #region //界面事件
        /// <summary>
        /// Restores the two splitter positions kept in Info; TestForm_FormClosing writes them back,
        /// so they carry over between openings that share one Info.
        /// </summary>
        private void FormTestForm_Load(object sender, EventArgs e)
        {
            this.splitContainerControl1.SplitterPosition = info.SplitterPosition1;
            this.splitContainerControl2.SplitterPosition = info.SplitterPosition2;
        }


        private void TestForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            info.SplitterPosition1 = this.splitContainerControl1.SplitterPosition;
            info.SplitterPosition2 = this.splitContainerControl2.SplitterPosition;
        }
        #endregion

        #region 序列
        /// <summary>
        /// Starts, resumes or restarts the sequence. It does nothing if a run is active, only flips
        /// the status back to Running if one is paused, and otherwise asks for repetitions when
        /// none are left before starting a new long-running task. If the dialog is cancelled,
        /// repetitions stay 0 and the new task ends at once and sets Stopped.
        /// </summary>
        public void RunSequence()
        {
            try
            {
                if (Info.EngineStatue == EngineStatus.Running)
                    return;
                // A paused run resumes in its own runner, at the step after the pause.
                if (Info.EngineStatue == EngineStatus.Suspend)
                {
                    Info.EngineStatue = EngineStatus.Running;
                    return;
                }
                // get reps
                if (Info.SequencingRepetitions == 0 &&
                  Info.EngineStatue != EngineStatus.Suspend)
                // Show the dialog
                {
                    // The dialog offers the steps now in the grid.
                    RepetitionDialog dlg = new RepetitionDialog(SaveSteps().Count);
                    // Defaults the dialog to a single pass.
                    dlg.Repetitions = 1;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // set stuff from the dialog
                        Info.SequencingRepetitions = dlg.Repetitions;
                        // SequenceEnd serves as the exclusive limit of a 0-based index, so the
                        // range is 1-based and inclusive: with MinP 2 and MaxP 4, j runs 1, 2, 3
                        // and steps two to four of the saved list play.
                        Info.SequenceStart = dlg.MinP;
                        Info.SequenceEnd = dlg.MaxP;
                        //store the steps for this run
                        Info.SequencingSteps = SaveSteps();
                    }
                    // Disposed whether or not the user confirmed.
                    dlg.Dispose();
                }

                // Set before the task starts so its inner loop's Running check passes on the first
                // step.
                Info.EngineStatue = EngineStatus.Running;
                // The runner ends once an abort has changed sequenceRun, and a new runner waits
                // until an aborted one has ended its step.
                int run = sequenceRun;
                // Captured before sequenceTask is overwritten, so the new task can wait for the
                // one it replaces.
                Task previous = sequenceTask;

                //开始运行序列
                sequenceTask = Task.Factory.StartNew(() =>
                //现在开始任务
                {
                    // Blocks this task until the earlier runner finishes, so two runners never
                    // send set points at once.
                    if (previous != null)
                        Task.WaitAny(previous);
                    SetType type;
                    // While suspended, the inner loop is skipped and the count is kept, so this
                    // loop polls every 100 ms. After an abort it ends, leaving the count and the
                    // status to the abort and to any newer run.
                    while (run == sequenceRun && Info.SequencingRepetitions > 0)
                    {
                        // Resumes at the later of the chosen first step and the index saved at
                        // pause. SequenceStart is 1-based, hence the -1. SequenceLast goes back to
                        // 0 when a pass completes and in AbortSequence.
                        int j = Math.Max(Info.SequenceStart-1, Info.SequenceLast);
                        
                        // Leaves the pass after the current step once a pause or abort is seen, or
                        // when j reaches SequenceEnd.
                        while (run == sequenceRun && Info.EngineStatue == EngineStatus.Running && j < Info.SequenceEnd)
                        {
                            watch.Reset();
                            watch.Start();
                            // Logs the grid's Step value for the step, not its position j in the
                            // saved list.
                            Console.WriteLine("SequenceRunning Step: "+Info.SequencingSteps[j].index);
                            
                            //根据指令设置电压和电流
                            Info.Devices[0].VSET.SetValue = Info.SequencingSteps[j].Uset1;
                            // Both channels' set points are written into the device info before
                            // anything is sent, so the gauges show the step's targets even for a
                            // channel that is not commanded.
                            Info.Devices[0].ISET.SetValue = Info.SequencingSteps[j].Iset1;                           
                            Info.Devices[1].VSET.SetValue = Info.SequencingSteps[j].Uset2;
                            Info.Devices[1].ISET.SetValue = Info.SequencingSteps[j].Iset2;
                            // In series or parallel mode, only channel 0's voltage and current go
                            // out, as one combined command; the second channel's values are stored
                            // but not sent.
                            if (Info.SER||Info.PARA)
                            { 
                                type = SetType.SER;
                                // When both flags are set, parallel mode takes priority.
                                if (info.PARA) type = SetType.PARA;
                                info.Driver.SetChannelValue(type, info.Devices[0].VSET.SetValue, info.Devices[0].ISET.SetValue, true);
                                //界面显示        
                                info.Devices[0].VSET.Value = info.Devices[0].VSET.SetValue;
                                info.Devices[0].ISET.Value = info.Devices[0].ISET.SetValue;
                                // This pause falls inside the stopwatch window, so it is taken out
                                // of the step's duration rather than added to it.
                                Thread.Sleep(50);//毫秒       
                            }
                            else
                            {
                                // In isolated mode, each channel is commanded separately; a step
                                // whose Uset for a channel is -1 sends nothing to that channel.
                                for (int i = 0; i < info.Devices.Count;i++ )
                                {
                                    if (info.Devices[i].VSET.SetValue!=-1)
                                    {
                                        type = SetType.CH1;
                                        // Device index 0 maps to CH1 and index 1 to CH2.
                                        switch (i)
                                        {
                                            case 0: type = SetType.CH1;
                                                break;
                                            case 1: type = SetType.CH2;
                                                break;
                                        }

                                        info.Driver.SetChannelValue(type, info.Devices[i].VSET.SetValue, info.Devices[i].ISET.SetValue, true);
                                        //界面显示        
                                        info.Devices[i].VSET.Value = info.Devices[i].VSET.SetValue;
                                        info.Devices[i].ISET.Value = info.Devices[i].ISET.SetValue;
                                        Thread.Sleep(50);//毫秒       
                                    }

                                }
                            }                        
                            watch.Stop();

                            // Remaining time in ms: for a 2 s step that took 120 ms to send, 2000
                            // − 120 = 1880, and the thread sleeps 1875 ms. With 10 ms or less
                            // left, or a Duration of 0, it moves straight on, so a slow step
                            // overruns rather than being shortened.
                            int sleeptime = (int)(Info.SequencingSteps[j].Duration * 1000 - watch.ElapsedMilliseconds);
                            if (sleeptime > 10)
                            {
                                Thread.Sleep(sleeptime-5);
                            }

                            // The next step starts immediately after the sleep, so step timing
                            // relies on the sleep, not on a clock.
                            j++;
                        }
                        if (Info.EngineStatue == EngineStatus.Suspend)
                        {
                            // Stores the index of the next unfinished step; the outer loop then
                            // keeps polling until RunSequence sets Running again or an abort
                            // changes sequenceRun.
                            Info.SequenceLast = j;
                            // if stopped - wait to start again
                            Thread.Sleep(100);
                        }
                        else if (run == sequenceRun)
                        {
                            // One full pass is done: with 3 repetitions, the outer loop runs three
                            // passes and then leaves, and SequenceLast is cleared so the next pass
                            // starts at SequenceStart.
                            --Info.SequencingRepetitions;
                            Info.SequenceLast = 0;
                        }
                    }

                    // make executing false
                    if (run == sequenceRun)
                        Info.EngineStatue = EngineStatus.Stopped;
                }, TaskCreationOptions.LongRunning);
            }
            catch (Exception ex)
            {
                // Only covers the dialog and the task start; exceptions thrown inside the task are
                // not caught here.
                Console.WriteLine("Can not run the sequence: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns at once without waiting for the runner; a RunSequence called right afterwards
        /// starts a new task that first waits for the old one.
        /// </summary>
        public void AbortSequence()
        {
            // The task notices this only between steps, so the step in progress, including its
            // sleep, finishes first. Clearing SequenceLast makes the next run start at
            // SequenceStart, and with no repetitions left the next Run shows the dialog.
            sequenceRun++;
            // Stopped is set here rather than by the old runner, which skips its final write
            // because its run number no longer matches; this also keeps RunSequence from treating
            // the old run as still Running.
            Info.EngineStatue = EngineStatus.Stopped;
            Info.SequenceLast = 0;
            Info.SequencingRepetitions = 0;
        }

        /// <summary>
        /// Takes effect only while Running; the runner finishes its current step, including that
        /// step's sleep, before it saves where to resume.
        /// </summary>
        public void PauseSequence()
        {
            if (Info.EngineStatue == EngineStatus.Running)
            {
                // make pausing
                Info.EngineStatue = EngineStatus.Suspend;
            }
        }

        /// <summary>
        /// Reads the row's underlying DataRow by position (0 Step, 1 Uset1, 2 Iset1, 3 Uset2, 4
        /// Iset2, 5 Duration), not by grid column, so the DataTable's column order matters. Any
        /// failure, such as an empty cell converting from DBNull, returns null.
        /// </summary>
        SequenceStep GetStepByRowHandle(int rowHandle)
        {
            try
            {
                SequenceStep s = new SequenceStep();
                DataRow row =
                      (gridViewSequence.GetRow(rowHandle) as DataRowView).Row;
                //index,  Uset, Iset, dur 序列表第1行
                s.index = Convert.ToInt32(row.ItemArray[0]);
                s.Uset1 = Convert.ToDouble(row.ItemArray[1]);
                s.Iset1 = Convert.ToDouble(row.ItemArray[2]);
                s.Uset2 = Convert.ToDouble(row.ItemArray[3]);
                s.Iset2 = Convert.ToDouble(row.ItemArray[4]);
                s.Duration = Convert.ToDouble(row.ItemArray[5]);
                return s;
            }
            catch (Exception)
            { 
                return null;
            }
        }

        public List<SequenceStep> SaveSteps()
        {


            List<SequenceStep> steps = new List<SequenceStep>();
            // Walks row handles from 0 to RowCount − 1; rows returning null are dropped, so
            // SequenceStart and SequenceEnd count positions in this list, not Step numbers.
            for (int i = 0; i < gridViewSequence.RowCount; i++)
            {
                SequenceStep s = GetStepByRowHandle(i);
                if (s != null)
                steps.Add(s);
            }
            return steps;
        }
        #endregion

        #region 手动设定
        /// <summary>
        /// Sends channel 1's new voltage together with its last current set point, since the driver
        /// call always takes both values; in series or parallel mode the combined type is used.
        /// </summary>
        private void btnVSET1_Click(object sender, EventArgs e)
        {
            SetType type = SetType.CH1;
            if (Info.SER)
            {
                type = SetType.SER;
            }
            else if (info.PARA)
            {
                type = SetType.PARA;
            }
            // The decimal goes through its string form before becoming a double.
            info.Devices[0].VSET.SetValue = Convert.ToDouble(spVoltage1.Value.ToString());
            info.Driver.SetChannelValue(type, info.Devices[0].VSET.SetValue, info.Devices[0].ISET.SetValue, true);
        }

        /// <summary>
        /// Same pattern as the voltage button: the new current is sent together with channel 1's
        /// last voltage set point.
        /// </summary>
        private void btnISET1_Click(object sender, EventArgs e)
        {
            SetType type = SetType.CH1;
            if (Info.SER)
            {
                type = SetType.SER;
            }
            else if (info.PARA)
            {
                type = SetType.PARA;
            }
            info.Devices[0].ISET.SetValue = Convert.ToDouble(spCurrent1.Value.ToString());
            info.Driver.SetChannelValue(type, info.Devices[0].VSET.SetValue, info.Devices[0].ISET.SetValue, true);

        }

        /// <summary>
        /// Channel 2's values go out with the CH2 type, or with the combined type in series or
        /// parallel mode.
        /// </summary>
        private void btnVSET2_Click(object sender, EventArgs e)
        {
            SetType type = SetType.CH2;
            if (Info.SER)
            {
                type = SetType.SER;
            }
            else if (info.PARA)
            {
                type = SetType.PARA;
            }

            info.Devices[1].VSET.SetValue = Convert.ToDouble(spVoltage2.Value.ToString());
            info.Driver.SetChannelValue(type, info.Devices[1].VSET.SetValue, info.Devices[1].ISET.SetValue, true);
        }

        /// <summary>
        /// Sends channel 2's new current together with its last voltage set point.
        /// </summary>
        private void btnISET2_Click(object sender, EventArgs e)
        {
            SetType type = SetType.CH2;
            if (Info.SER)
            {
                type = SetType.SER;
            }
            else if (info.PARA)
            {
                type = SetType.PARA;
            }
            info.Devices[1].ISET.SetValue = Convert.ToDouble(spCurrent2.Value.ToString());
            info.Driver.SetChannelValue(type, info.Devices[1].VSET.SetValue, info.Devices[1].ISET.SetValue, true);
        }

        /// <summary>
        /// Chooses the command from the button's current caption, waits 100 ms on the UI thread,
        /// then changes the button only if Info.OutPut reports the new state.
        /// </summary>
        private void btnOutput_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnOutput.Text == "Output Off")
                {
                    info.Driver.OutPut(true);
                    System.Threading.Thread.Sleep(100);
                    if (info.OutPut)
                    {
                        btnOutput.Text = "Output On";
                        btnOutput.BackColor = System.Drawing.Color.Green;
                    }
                }
                else
                {
                    info.Driver.OutPut(false);
                    System.Threading.Thread.Sleep(100);
                    if (!info.OutPut)
                    {
                        btnOutput.Text = "Output Off";
                        btnOutput.BackColor = System.Drawing.Color.FromArgb(255, 235, 236, 239);
                    }
                }
            }
            catch (System.Threading.ThreadStateException)
            {
            }
        }

        private void btnRemote_Click(object sender, EventArgs e)
        {
        }
#endregion

        #region 刷新

        #region 界面刷新
        /// <summary>
        /// 界面刷新
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
           
            // The clock updates even while the driver is closed; everything below waits for an
            // open driver.
            digitalGaugeTime.Text = DateTime.Now.ToString("HH:mm:ss");
            if (info.Driver.IsOpen)
            {
                RefreshDigitalGauge();
                // Shows the wiring mode on the status gauge, with SER checked before PARA.
                if (info.SER)
                    dGStatus.Text = "SER";
                else if (info.PARA)
                    dGStatus.Text = "PARA";
                else
                    dGStatus.Text = "isolated";
                // Rewritten on every tick from Info.OutPut, so the driver's reported state
                // overrides the caption set by a click.
                if (info.OutPut)
                {
                    btnOutput.Text = "Output On";
                    btnOutput.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    btnOutput.Text = "Output Off";
                    btnOutput.BackColor = System.Drawing.Color.FromArgb(255, 235, 236, 239);                
                }

                // A CC mode sets the CC light to state 1 and the CV light to 0; any other mode
                // counts as CV.
                if (info.Devices[0].WorkingMode == WorkingMode.CC)
                {
                    this.stateIndicatorCV01.StateIndex = 0;
                    this.stateIndicatorCC01.StateIndex = 1;
                }
                else
                {
                    this.stateIndicatorCV01.StateIndex = 1;
                    this.stateIndicatorCC01.StateIndex = 0;
                }

                if (info.Devices[1].WorkingMode == WorkingMode.CC)
                {
                    this.stateIndicatorCV02.StateIndex = 0;
                    this.stateIndicatorCC02.StateIndex = 1;
                }
                else
                {
                    this.stateIndicatorCV02.StateIndex = 1;
                    this.stateIndicatorCC02.StateIndex = 0;
                }

            }
           
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The chart grows only while the driver reports Running.
            if (info.Driver.Running)
            {
                RefreshRTSwift(0);
                RefreshRTSwift(1);
            }
        }


        void RefreshDigitalGauge()
        {
            // Currents are shown with three decimals and voltages with two, for both actual and
            // set values.
            dGCurrent1.Text = info.Devices[0].IOUT.Value.ToString("F3");
            dGVoltage1.Text = info.Devices[0].VOUT.Value.ToString("F2");
            this.dgSetVoltage1.Text = info.Devices[0].VSET.Value.ToString("F2");
            this.dgSetCurrent1.Text = info.Devices[0].ISET.Value.ToString("F3");

            dGCurrent2.Text = info.Devices[1].IOUT.Value.ToString("F3");
            dGVoltage2.Text = info.Devices[1].VOUT.Value.ToString("F2");
            this.dgSetVoltage2.Text = info.Devices[1].VSET.Value.ToString("F2");
            this.dgSetCurrent2.Text = info.Devices[1].ISET.Value.ToString("F3");

        }


        /// <summary>
        /// 刷新chart1表格
        /// </summary>
        /// <param name="ch"></param>
        void RefreshRTSwift(int ch)
        {
            // Pairs the first n current and voltage samples, where n is the shorter count, so both
            // series of a channel always grow by the same number of points. The x-axis then shows
            // the 100 s ending at the latest voltage sample.
            try
            {
                List<SamplePoint> x1 = info.Devices[ch].IOUT.Values;
                List<SamplePoint> x2 = info.Devices[ch].VOUT.Values;

                int n = Math.Min(x1.Count, x2.Count);
                if (n > 0)
                {
                    DateTime LastTime = x2[n-1].Time;
                    SeriesPoint[] Is = new SeriesPoint[n];
                    SeriesPoint[] Us = new SeriesPoint[n];
                    for (int j = 0; j < n; j++)
                    {
                        Is[j] = new SeriesPoint(x1[j].Time, x1[j].Value);
                        Us[j] = new SeriesPoint(x2[j].Time, x2[j].Value);
                    }
                    // The start of the visible window, 100 s before the newest sample.
                    DateTime tEnd = LastTime.AddSeconds(-100);

                    //获取超出100的points
                    int j1 = 0;
                    foreach (SeriesPoint pt in this.chart1.Series[2 * ch].Points)
                    {
                        if (pt.DateTimeArgument < tEnd) j1++;
                    }
                    // Keeps one old point when newer ones exist, so the line still reaches the
                    // window's left edge: 5 old points out of 20 gives j1 = 4. If every point is
                    // old, all of them are removed.
                    if (j1 < this.chart1.Series[2 * ch].Points.Count) j1--;

                    // The count of old points was taken before this append, so the removal below
                    // touches only earlier points. Reading Values drains the samples, so each tick
                    // appends only those taken since the last one.
                    AddPoints(this.chart1.Series[2 * ch], Is);
                    AddPoints(this.chart1.Series[2 * ch + 1], Us);

                   // 移除过老的值
                    if (j1 > 0)
                    {
                        this.chart1.Series[2 * ch].Points.RemoveRange(0, j1);
                        // The voltage series uses the count taken from the current series; this
                        // holds because both series always receive equal numbers of points.
                        this.chart1.Series[2 * ch + 1].Points.RemoveRange(0, j1);
                    }

                    SwiftPlotDiagram diagram = this.chart1.Diagram as SwiftPlotDiagram;
                    if (diagram != null && (diagram.AxisX.DateTimeScaleOptions.MeasureUnit == DateTimeMeasureUnit.Millisecond || diagram.AxisX.DateTimeScaleOptions.ScaleMode == ScaleMode.Continuous))
                    {
                        // With the designer's Millisecond unit, this condition holds and the
                        // window is applied.
                        diagram.AxisX.WholeRange.SetMinMaxValues(tEnd, LastTime);
                    }
                }
                // Runs even when no samples arrived; any error, including a channel index with no
                // matching series, is silently ignored.
                this.chart1.RefreshData();
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// All four designer series use SwiftPlotSeriesView, so this check passes for each of them.
        /// </summary>
        private void AddPoints(Series series, SeriesPoint[] pointsToUpdate)
        {
            if (series.View is SwiftPlotSeriesViewBase)
            {
                series.Points.AddRange(pointsToUpdate);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Numbers a new row one above the table's highest Step: steps 1, 2 and 5 give 6, and an
        /// empty table, where Max returns DBNull, gives 1.
        /// </summary>
        private void gridViewSequence_InitNewRow(object sender,
                      DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // A new row gets the step after the highest in the table.
            object last = dt.Compute("Max(Step)", string.Empty);
            DataRowView row = gridViewSequence.GetRow(e.RowHandle) as DataRowView;
            row["Step"] = last == DBNull.Value ? 1 : Convert.ToInt32(last) + 1;
        }
    }
  
}
