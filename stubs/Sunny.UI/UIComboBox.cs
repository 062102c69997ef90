// Stand-in for the SunnyUI package: the plain WinForms ComboBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIComboBox : ComboBox
    {
    }
}
