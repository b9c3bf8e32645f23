// Stand-in for the DevExpress WinForms editors (XtraEditors), which can't be had here. Written from
// what ViewTestForm calls, on System.Windows.Forms; members that only style are plain properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default,
    }

    public enum FormatType
    {
        None,
        Numeric,
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo,
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component
    {
        public string Name { get; set; }
    }

    public class MaskProperties
    {
        public bool BeepOnError { get; set; }
    }

    /// <summary>
    /// The settings of a SpinEdit; MaxValue bounds the number its editor takes.
    /// </summary>
    public class RepositoryItemSpinEdit : RepositoryItem, ISupportInitialize
    {
        public RepositoryItemSpinEdit()
        {
            Appearance = new AppearanceObject();
            Buttons = new List<EditorButton>();
            Mask = new MaskProperties();
        }

        internal RepositoryItemSpinEdit(SpinEdit owner)
            : this()
        {
            this.owner = owner;
        }

        public decimal MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                maxValue = value;
                if (owner != null)
                    owner.Maximum = value;
            }
        }

        /// <summary>
        /// Stored only, unlike MaxValue: the box keeps NumericUpDown's own Minimum, whereas a
        /// DevExpress SpinEdit takes MinValue as its lower bound.
        /// </summary>
        public decimal MinValue { get; set; }
        public bool AutoHeight { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public List<EditorButton> Buttons { get; private set; }
        public int EditValueChangedDelay { get; set; }
        public MaskProperties Mask { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private SpinEdit owner;
        private decimal maxValue;
    }
}

namespace DevExpress.XtraEditors
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            LookAndFeel = new UserLookAndFeel();
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>
    /// A number box the user types into; Value is what was typed, to three decimals.
    /// </summary>
    public class SpinEdit : NumericUpDown
    {
        /// <summary>
        /// Until MaxValue is set, Value is held to NumericUpDown's default range of 0 to 100,
        /// whereas a DevExpress SpinEdit whose MinValue and MaxValue are both 0 takes any number.
        /// </summary>
        public SpinEdit()
        {
            DecimalPlaces = 3;
            Properties = new RepositoryItemSpinEdit(this);
        }

        /// <summary>
        /// What was typed, even while the box still has the focus.
        /// </summary>
        public new decimal Value
        {
            get
            {
                ValidateEditText();
                return base.Value;
            }
            set
            {
                base.Value = value;
            }
        }

        public object EditValue
        {
            get
            {
                return Value;
            }
            set
            {
                Value = Convert.ToDecimal(value);
            }
        }

        public RepositoryItemSpinEdit Properties { get; private set; }
        public bool EnterMoveNextControl { get; set; }
    }

    /// <summary>
    /// Two panels side by side, or one above the other when Horizontal is false. SplitterPosition
    /// is the size of Panel1 and reads back as set, even before the control is large enough to
    /// show it.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
            SplitterMoved += (sender, e) =>
            {
                if (!applying)
                    position = SplitterDistance;
            };
        }

        public bool Horizontal
        {
            get
            {
                return Orientation == Orientation.Vertical;
            }
            set
            {
                Orientation = value ? Orientation.Vertical : Orientation.Horizontal;
                ApplyPosition();
            }
        }

        public int SplitterPosition
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
                ApplyPosition();
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ApplyPosition();
        }

        private void ApplyPosition()
        {
            int size = Orientation == Orientation.Vertical ? Width : Height;
            if (position >= Panel1MinSize && position <= size - SplitterWidth - Panel2MinSize)
            {
                applying = true;
                SplitterDistance = position;
                applying = false;
            }
        }

        private int position;
        private bool applying;
    }
}
