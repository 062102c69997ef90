// Stand-in for the SunnyUI package: the plain WinForms TabControl.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
    }
}
