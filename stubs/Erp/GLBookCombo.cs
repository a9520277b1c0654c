// Stand-in for the ERP client's book combo (Erp.UI.Controls.Combos.GLBookCombo): a plain Epi combo.
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class GLBookCombo : EpiUltraCombo
    {
    }
}
