// Stand-in for the SunnyUI package: the plain WinForms TextBox.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITextBox : TextBox
    {
    }
}
