using System.Windows.Forms;

namespace ProgrammablePowerSupply.Dialogs
{
    /// <summary>
    /// Asks how often to run the sequence, and from which step to which (1-based, within the steps).
    /// </summary>
    public partial class RepetitionDialog : Form
    {
        public RepetitionDialog(int steps)
        {
            InitializeComponent();
            numericMinP.Maximum = steps;
            numericMaxP.Maximum = steps;
            numericMaxP.Value = steps;
        }

        public int Repetitions
        {
            get
            {
                return (int)numericRepetitions.Value;
            }
            set
            {
                numericRepetitions.Value = value;
            }
        }

        /// <summary>
        /// The first step
        /// </summary>
        public int MinP
        {
            get
            {
                return (int)numericMinP.Value;
            }
        }

        /// <summary>
        /// The last step
        /// </summary>
        public int MaxP
        {
            get
            {
                return (int)numericMaxP.Value;
            }
        }
    }
}
