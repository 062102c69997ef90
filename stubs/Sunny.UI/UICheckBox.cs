// Stand-in for the SunnyUI package: the plain WinForms CheckBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UICheckBox : CheckBox
    {
    }
}
