using System.Windows.Forms;

namespace ProgrammablePowerSupply.Utils
{
    public class DialogUtils
    {
        /// <summary>
        /// Asks for a file to save to. Returns the chosen path, or null when cancelled.
        /// </summary>
        public static string SaveFileDialog(string description, string extension)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = string.Format("{0} (*.{1})|*.{1}", description, extension);
                dialog.DefaultExt = extension;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        public static void ShowError(string message)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
