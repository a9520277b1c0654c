// Stand-in for the Infragistics editor and label base classes (Infragistics.Win.Misc,
// Infragistics.Win.UltraWinEditors), built on the plain WinForms Label and TextBox.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class ControlBase : Label
    {
        public AppearanceBase Appearance { get; set; }
    }

    public class UltraLabel : ControlBase
    {
    }

    public class UltraButton : Button
    {
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinEditors
{
    public class TextEditorControlBase : TextBox, ISupportInitialize
    {
        public AppearanceBase Appearance { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A numeric text box: shows Value with FormatString and, on leaving, reads the typed number
    /// rounded to the decimals that MaskInput allows.
    /// </summary>
    public class UltraNumericEditorBase : TextBox, ISupportInitialize
    {
        private object value;

        public AppearanceBase Appearance { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public string MaskInput { get; set; }
        public string FormatString { get; set; }

        public object Value
        {
            get { return value; }
            set { this.value = value; ShowValue(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Number of decimals the mask allows: the digit places after its decimal point.</summary>
        public int MaskDecimals
        {
            get { return DecimalsOf(MaskInput); }
        }

        internal static int DecimalsOf(string mask)
        {
            int point = (mask ?? string.Empty).IndexOf('.');
            return point < 0 ? 0 : mask.Length - point - 1;
        }

        protected void ShowValue()
        {
            if (value == null || value == DBNull.Value)
                Text = string.Empty;
            else if (value is IFormattable && !string.IsNullOrEmpty(FormatString))
                Text = ((IFormattable)value).ToString(FormatString, CultureInfo.CurrentCulture);
            else
                Text = Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Reads the typed text into Value; text that is no number keeps the old value.</summary>
        public void ReadText()
        {
            string text = Text.Trim();
            decimal number;
            if (text.Length == 0 && Nullable)
                value = null;
            else if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                value = Math.Round(number, MaskDecimals, MidpointRounding.AwayFromZero);
            ShowValue();
        }
    }
}
