/*
 * Main sets up logging, loads the settings from XML, then builds the driver and main window
 * through Start. Application.Run blocks until that window closes, and then Exit stops the driver
 * and writes both the settings and the sequence table back to disk. The one static serializer is
 * shared by LoadSettings and Exit, so the file is read and written in the same shape.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using log4net;
using log4net.Config;
using ProgrammablePowerSupply.PowerSimLib;

namespace ProgrammablePowerSupply
{
    public static class Program
    {
        static readonly ILog logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Built once and reused for both reading and writing, so load and save always agree on the
        /// element layout.
        /// </summary>
        static readonly XmlSerializer serializer = new XmlSerializer(typeof(ProgrammablePowerSupplyInfo));

        /// <summary>
        /// The settings file beside the program.
        /// </summary>
        public static string SettingsPath
        {
            get
            {
                // StartupPath is the executable's folder, so the settings file does not depend on
                // the current working directory.
                return Path.Combine(Application.StartupPath, "Settings.xml");
            }
        }

        /// <summary>
        /// WinForms needs a single-threaded apartment for its dialogs and the clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ConfigureLogging();
            Application.EnableVisualStyles();
            ViewTestForm form = Start(LoadSettings(SettingsPath));
            // Blocks until the main form closes. Exit runs only after that, so settings are
            // written only when Run returns normally.
            Application.Run(form);
            Exit(form, SettingsPath);
        }

        /// <summary>
        /// log4net reads its section of the program's config file.
        /// </summary>
        public static void ConfigureLogging()
        {
            // The config file is the assembly path plus ".config", for example Program.exe beside
            // Program.exe.config.
            XmlConfigurator.Configure(new FileInfo(typeof(Program).Assembly.Location + ".config"));
        }

        /// <summary>
        /// Defaults when the file is absent, two devices when none are stored, and the sequence
        /// file beside the program when none is named.
        /// </summary>
        public static ProgrammablePowerSupplyInfo LoadSettings(string path)
        {
            ProgrammablePowerSupplyInfo info = new ProgrammablePowerSupplyInfo();
            if (File.Exists(path))
            {
                using (FileStream stream = File.OpenRead(path))
                {
                    // The loaded object replaces the default one entirely. XML that cannot be read
                    // makes Deserialize throw out of LoadSettings.
                    info = (ProgrammablePowerSupplyInfo)serializer.Deserialize(stream);
                }
            }
            // Only an empty list is filled. SCPIDriver.run reads Devices[0] and Devices[1], and
            // the two defaults cover both.
            if (info.Devices.Count == 0)
            {
                info.Devices.Add(new PowerSimDevice());
                info.Devices.Add(new PowerSimDevice());
            }
            if (string.IsNullOrEmpty(info.SequencingDataPath))
                info.SequencingDataPath = Path.Combine(Application.StartupPath, "Sequence.xml");
            return info;
        }

        /// <summary>
        /// Starts the driver and builds the main window over info.
        /// </summary>
        public static ViewTestForm Start(ProgrammablePowerSupplyInfo info)
        {
            // The driver is stored on info before it starts, because its run writes readings and
            // status back into this same info.
            info.Driver = new SCPIDriver(info);
            info.Driver.Interval = info.Interval;
            info.Driver.Start();
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Measure"));

            ViewTestForm form = new ViewTestForm();
            form.Info = info;
            // The table is loaded before the menu is added, so the Run item never sees a form
            // without its table.
            form.SequencingDataTable = LoadSequence(info.SequencingDataPath);
            AddMenu(form);
            logger.Info("Started on " + info.PortName);
            return form;
        }

        /// <summary>
        /// Stops the driver, then saves the settings and the sequence table.
        /// </summary>
        public static void Exit(ViewTestForm form, string path)
        {
            // Stopping first ends polling and closes the port, as SCPIDriver.Stop does, before the
            // settings are written.
            form.Info.Driver.Stop();
            using (FileStream stream = File.Create(path))
            {
                serializer.Serialize(stream, form.Info);
            }
            // WriteSchema stores the column types with the rows, so ReadXml in LoadSequence
            // rebuilds the same typed columns.
            form.SequencingDataTable.WriteXml(form.Info.SequencingDataPath, XmlWriteMode.WriteSchema);
        }

        private static DataTable LoadSequence(string path)
        {
            DataTable table = new DataTable("Sequence");
            if (File.Exists(path))
            {
                // A file written by Exit carries its own schema, so the columns and rows both come
                // from it.
                table.ReadXml(path);
                return table;
            }
            // A new table has an int Step column and five double columns in the order Uset1,
            // Iset1, Uset2, Iset2, Duration, with no rows.
            table.Columns.Add("Step", typeof(int));
            foreach (string column in new[] { "Uset1(V)", "Iset1(A)", "Uset2(V)", "Iset2(A)", "Duration(s)" })
                table.Columns.Add(column, typeof(double));
            return table;
        }

        private static void AddMenu(ViewTestForm form)
        {
            ToolStripMenuItem sequence = new ToolStripMenuItem("&Sequence");
            // Each handler captures form, so the menu calls into this same window.
            sequence.DropDownItems.Add("&Run", null, (sender, e) => form.RunSequence());
            sequence.DropDownItems.Add("&Pause", null, (sender, e) => form.PauseSequence());
            sequence.DropDownItems.Add("&Abort", null, (sender, e) => form.AbortSequence());
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(sequence);
            form.Controls.Add(menu);
            // Registering the strip as MainMenuStrip lets the form use it for menu keyboard
            // handling.
            form.MainMenuStrip = menu;
        }
    }
}
