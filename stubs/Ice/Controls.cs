// Stand-in for the ERP client framework's controls and panels (Ice.Lib.Framework): the Epi editors,
// labels, buttons, combos, grid and panels on top of the Infragistics stand-in. A bound control shows
// the value the host gives it and reports the value a user commits.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>A control that the host binds to one column of a view through EpiBinding "View.Column".</summary>
    public interface IEpiBound
    {
        string EpiBinding { get; }
        object EpiValue { get; set; }
        bool EpiReadOnly { get; set; }
        SettingStyle EpiSettingStyle { get; set; }
        event EventHandler EpiValueCommitted;
    }

    public class EpiUserControl : UserControl
    {
        public string EpiGuid { get; set; }
        public bool UseAppStyling { get; set; }
    }

    public class EpiBasePanel : EpiUserControl
    {
        public int EpiTabIndex { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public object EpiSelectedSheet { get; set; }
    }

    public class EpiLabel : Infragistics.Win.Misc.UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : Infragistics.Win.Misc.UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiButton : Infragistics.Win.Misc.UltraButton
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
    }

    public class EpiShape : Label
    {
        private StatusTypes status;

        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public EpiTransaction EpiTransaction { get; set; }

        public StatusTypes Status
        {
            get { return status; }
            set
            {
                status = value;
                BackColor = value == StatusTypes.Stop ? Color.IndianRed : value == StatusTypes.Warning ? Color.Gold : Color.LightGreen;
            }
        }
    }

    public class EpiTextBox : Infragistics.Win.UltraWinEditors.TextEditorControlBase, IEpiBound
    {
        private string shown = string.Empty;

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public SettingStyle EpiSettingStyle { get; set; }
        public event EventHandler EpiValueCommitted;

        public virtual object EpiValue
        {
            get { return Text; }
            set { Text = shown = value == null ? string.Empty : Convert.ToString(value); }
        }

        public bool EpiReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (Text != shown)
                EpiValueCommitted?.Invoke(this, EventArgs.Empty);
        }
    }

    public class EpiGLAccountEditor : EpiTextBox
    {
        public string EpiBindingDescription { get; set; }
        public string EpiBindingSegments { get; set; }
        public string EpiCOACodeColumn { get; set; }
        public char PromptChar { get; set; }
    }

    public class EpiDateTimeEditor : EpiTextBox
    {
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        /// <summary>
        /// Stored on its own here, it neither follows nor changes the shown text or Value, whereas
        /// the Infragistics date editor keeps DateTime and Value in step.
        /// </summary>
        public DateTime DateTime { get; set; }

        public object Value
        {
            get { return EpiValue; }
            set { EpiValue = value; }
        }

        public override object EpiValue
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(Text, out date) ? (object)date : null;
            }
            set { base.EpiValue = value is DateTime ? ((DateTime)value).ToShortDateString() : null; }
        }
    }

    public class EpiNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditorBase, IEpiBound
    {
        private string shown = string.Empty;

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public SettingStyle EpiSettingStyle { get; set; }
        public event EventHandler EpiValueCommitted;

        public object EpiValue
        {
            get { ReadText(); return Value; }
            set { Value = value == DBNull.Value ? null : value; shown = Text; }
        }

        public bool EpiReadOnly
        {
            get { return ReadOnly; }
            set { ReadOnly = value; }
        }

        /// <summary>
        /// Takes a display format such as "->>>,>>9.99" ('&gt;' optional digit, '9' required digit,
        /// '-' sign) as the editor's mask and display format.
        /// </summary>
        public void ApplyMaskFormat(string format)
        {
            MaskInput = format.Replace('>', 'n').Replace('9', 'n');
            FormatString = format.Replace("-", string.Empty).Replace('>', '#').Replace('9', '0');
            ShowValue();
            shown = Text;
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (Text != shown)
                EpiValueCommitted?.Invoke(this, EventArgs.Empty);
        }
    }

    public class EpiCheckBox : CheckBox, IEpiBound, ISupportInitialize
    {
        private bool showing;

        public EpiCheckBox()
        {
            CheckedChanged += (s, e) => { if (!showing) EpiValueCommitted?.Invoke(this, EventArgs.Empty); };
        }

        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public SettingStyle EpiSettingStyle { get; set; }
        public event EventHandler EpiValueCommitted;

        public object EpiValue
        {
            get { return Checked; }
            set { showing = true; Checked = value is bool && (bool)value; showing = false; }
        }

        public bool EpiReadOnly
        {
            get { return !AutoCheck; }
            set { AutoCheck = !value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiRadioButton : EpiUserControl, IEpiBound
    {
        private readonly RadioButton radio = new RadioButton { Dock = DockStyle.Fill };
        private bool showing;

        public EpiRadioButton()
        {
            Controls.Add(radio);
            radio.CheckedChanged += (s, e) => { if (!showing && radio.Checked) EpiValueCommitted?.Invoke(this, EventArgs.Empty); };
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        /// <summary>The column value this button stands for.</summary>
        public string EpiRadioText { get; set; }
        public SettingStyle EpiSettingStyle { get; set; }
        public event EventHandler EpiValueCommitted;

        public object EpiValue
        {
            get { return EpiRadioText; }
            set { showing = true; radio.Checked = Convert.ToString(value) == EpiRadioText; showing = false; }
        }

        public bool EpiReadOnly
        {
            get { return !radio.AutoCheck; }
            set { radio.AutoCheck = !value; }
        }
    }

    /// <summary>A combo of codes and descriptions; the host fills it from the code list that
    /// EpiTableName and EpiFieldName name.</summary>
    public class EpiCombo : UltraCombo, IEpiBound, IValueList
    {
        private readonly List<KeyValuePair<string, string>> codes = new List<KeyValuePair<string, string>>();
        private bool showing;

        public EpiCombo()
        {
            SelectedIndexChanged += (s, e) => { if (!showing) EpiValueCommitted?.Invoke(this, EventArgs.Empty); };
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiAltSearchMethod { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public SettingStyle EpiSettingStyle { get; set; }
        public event EventHandler EpiValueCommitted;

        /// <summary>Takes a code list "code`description~code`description".</summary>
        public void SetCodeList(string codeList)
        {
            codes.Clear();
            Items.Clear();
            foreach (string entry in (codeList ?? string.Empty).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split('`');
                codes.Add(new KeyValuePair<string, string>(parts[0], parts.Length > 1 ? parts[1] : parts[0]));
                Items.Add(codes.Last().Value);
            }
        }

        public string GetText(object dataValue)
        {
            string code = Convert.ToString(dataValue);
            return codes.Where(c => c.Key == code).Select(c => c.Value).DefaultIfEmpty(code).First();
        }

        public object GetValue(string text)
        {
            return codes.Where(c => c.Value == text).Select(c => c.Key).DefaultIfEmpty(text).First();
        }

        public object EpiValue
        {
            get { return SelectedIndex < 0 ? null : codes[SelectedIndex].Key; }
            set
            {
                showing = true;
                SelectedIndex = codes.FindIndex(c => c.Key == Convert.ToString(value));
                showing = false;
            }
        }

        public bool EpiReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }
    }

    public class EpiUltraCombo : UltraCombo
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiAltSearchMethod { get; set; }
        public string EpiBOName { get; set; }
        public string[] EpiFiltersAppend { get; set; }
        public string EpiTableName { get; set; }
        public string DescColumnName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public string[] ColumnFilter { get; private set; }

        /// <summary>Names the columns the drop-down shows.</summary>
        public void SetColumnFilter(string[] columns)
        {
            // Only the names are kept, and nothing in this stub hides the other columns of the
            // drop-down, unlike the library's combo, whose drop-down then shows just these
            // columns.
            ColumnFilter = columns;
        }
    }

    /// <summary>A navigation combo: the combo with the settings of its host.</summary>
    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            EpiCombo = new EpiUltraCombo { Dock = DockStyle.Fill };
            Controls.Add(EpiCombo);
        }

        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public EpiUltraCombo EpiCombo { get; private set; }
    }

    /// <summary>A grid bound by the host to a whole view through EpiBinding "View".</summary>
    public class EpiUltraGrid : UltraGrid
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }
}
