// Stand-in for the Infragistics WinForms library (Infragistics.Win): the shared appearance object,
// the enums the designer files set, and the value list interface. No registry serves the real one;
// these are plain data holders on top of System.Windows.Forms.
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum AutoCompleteMode { Default, None, Suggest, Append, SuggestAppend }
    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Rounded1, Inset, Raised }
    public enum GradientStyle { Default, None, Vertical, Horizontal }
    public enum GradientAlignment { Default, Element, Client, Form }
    public enum TextTrimming { Default, None, EllipsisCharacter, EllipsisWord }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand }

    public abstract class AppearanceBase
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public object Image { get; set; }
    }

    public class Appearance : AppearanceBase
    {
    }

    /// <summary>A list of codes with their display texts, shown by a grid column in place of the code.</summary>
    public interface IValueList
    {
        string GetText(object dataValue);
        object GetValue(string text);
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Default, Flat, VisualStudio }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate { None, Year, MonthAndYear }
}
