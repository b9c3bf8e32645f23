using System;
using System.Text;
using System.Windows.Forms;
using ProgrammablePowerSupply.Utils;
using System.IO;

namespace ProgrammablePowerSupply
{
    public partial class ConsoleView : UserControl
    {
        public ConsoleView()
        {
            InitializeComponent();
            // Mono's TextBox keeps its own edit menu as ContextMenu, which it shows before the
            // ContextMenuStrip; dropping it lets a right-click open Save / Clear.
            textBox.ContextMenu = null;
        }

        /// <summary>
        /// The maximum numberof lines to be kept in the textbox. 
        /// This is done to avoid an out of memory exception with systems that don't use log4net.
        /// </summary>
        int MaxLines = 10000;

        #region Event Handlers
        private void textBox_MouseDown(object sender, MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Shows a default message meaning that no output was received
        /// </summary>
        public void NoMessages()
        {
            // With the timer stopped, text buffered in Console is no longer moved into the box.
            timer.Stop();
            textBox.Text = "NO MESSAGES HERE...";
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox.Clear();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string path = DialogUtils.SaveFileDialog("Text File", "txt");
                // A null path skips saving.
                if (path != null)
                {
                    File.WriteAllText(path, textBox.Text);
                }

            }
            catch (Exception)
            {
                // Any failure from the dialog or the write shows the same generic error.
                DialogUtils.ShowError("Can not save");
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            //log text over 10000 lines is truncated to the last 1000
            try
            {
                // Past 10000 lines only the last 1000 (MaxLines / 10) are kept. This tick skips
                // the append, so buffered Console text waits for the next tick and is not lost.
                if (textBox.Lines.Length > MaxLines)
                {
                    string[] strings = new string[MaxLines / 10];
                    Array.Copy(textBox.Lines, textBox.Lines.Length - MaxLines / 10, strings, 0, MaxLines / 10);
                    textBox.Lines = strings;
                    return;
                }
                else
                    textBox.AppendText(Console.GetString());
            }
            catch (Exception)
            {


            }

        }

        /// <summary>
        /// Touches the control directly, so it must be called on the UI thread.
        /// </summary>
        public void UpdateTextBox(string str)
        {
            textBox.AppendText(str);
        }
    }
}
